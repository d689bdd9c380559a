/*
 * Sets up the side-faces tab of the smart-details tree view on top of MouseMoveChangeImageTabBase.
 * The constructor hands the add/remove callbacks and their guards to the base class, then gives
 * the tab its TAG and a resource image chosen by locale.
 */
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System;
using System.Runtime.InteropServices;

namespace RenraNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The base constructor receives all four weak delegates unchanged and runs before the
        /// tab's own fields are assigned.
        /// </summary>
        public PointSideFacesTab(Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canAddTab, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // LocalizedFileNameProvider turns the base file name into the file name for the
            // current locale, and the result is joined to the pack URI folder of resource images
            // in this assembly.
            TabInnerImage = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
