/*
 * Extends the base tab with add and remove callbacks, optional guards that say whether adding or
 * removing is allowed, a group-box caption and the two preview image names. Each settable property
 * goes through the base SetField, so every change raises PropertyChanged.
 */
using RenraNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenraNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings tab that the user can add and remove, with a 2D preview (inner image) and a 3D
    /// preview (outer image) beside its settings.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        /// <summary>
        /// Starts true, so the outer preview is shown until a caller hides it; the other fields
        /// start null.
        /// </summary>
        private bool _tabOutterImageVisible = true;

        /// <summary>
        /// A tab built with this constructor has null CanAddTab and CanRemoveTab, so any code that
        /// reads them must allow for null.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        /// <summary>
        /// Stores all four callbacks exactly as given, with no null check; they are get-only, so
        /// they stay fixed for the life of the tab.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
            CanAddTab = canAddTab;
            CanRemoveTab = canRemoveTab;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }
        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
        public WeakFunc<bool> CanAddTab { get; }
        public WeakFunc<bool> CanRemoveTab { get; }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            // The base SetField stores the value and raises PropertyChanged even when nothing
            // changed, so setting the same caption twice raises two notices.
            set => SetField(ref _groupBoxDisplayName, value);
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetField(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetField(ref _tabOutterImage, value);
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetField(ref _tabOutterImageVisible, value);
        }

        /// <summary>
        /// The settings the tab shows.
        /// </summary>
        public object Data { get; set; }
    }
}
