/*
 * Sets up one tab of the smart-details tree view on top of MouseMoveChangeImageTabBase. The
 * constructor hands the add/remove callbacks and their guards to the base class, then gives the
 * tab its TAG and a resource image chosen by locale.
 */
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System;
using System.Runtime.InteropServices;

namespace RenraNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The base constructor receives all four weak delegates unchanged and runs before TAG and
        /// TabInnerImage are assigned here.
        /// </summary>
        public PointEndFacesTab(Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canAddTab, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // The pack URI refers to an image compiled into this assembly, and
            // LocalizedFileNameProvider turns the base file name into the file name for the
            // current locale.
            TabInnerImage = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
