/*
 * Fluent builder that gathers settings for one TreeViewTabProviderWithAddRemove and creates it in
 * Build. Each Set method stores its argument in a private field and returns the same instance, so
 * calls chain from InitNew to Build in any order. Build passes the add and remove actions to the
 * provider's constructor and copies the other fields into its properties. Each Build call
 * therefore yields a new provider, and all of them share the same action and data references.
 */
using System;
using RenraNix.CommonControls.UI.TreeConfiguration;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class AddRemoveConfigurationTabBuilder {

        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default inner image, used when SetTabInnerImage is never called; calling that method
        /// replaces this value even when the argument is null.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;

        private string _groupBoxDisplayName;

        /// <summary>
        /// These two are not assigned as properties; Build hands them to the provider's
        /// constructor.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private Object _dataContext;

        /// <summary>
        /// Starting point of a chain; the returned builder holds only the default inner image and
        /// nulls or false elsewhere.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew() {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName) {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName) {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage) {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove>
            action) {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove>
            action) {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext) {
            _dataContext = dataContext;
            return this;
        }


        /// <summary>
        /// Any field that was never set reaches the provider at its default (null strings, false
        /// visibility), except the inner image, which keeps the path above.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build() {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction) {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
