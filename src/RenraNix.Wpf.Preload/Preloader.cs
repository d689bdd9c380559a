/*
 * Constructs and immediately discards one object from each of several libraries, plus one
 * telemetry event, so calling Load makes the runtime load those assemblies and run those
 * constructors up front.
 */
using RenraNix.DataAnalytics;
using RenraNix.HelpWindow.ToolTipModlessWindow;
using RenraNix.Microsoft.Xaml.Behaviors.Media;
using RenraNix.TreeListViewControl.TreeListViewCustom;
using RenraNix.Wpf.Common;
using RenraNix.Wpf.Controls;
using RenraNix.Wpf.Styles;
using Ac.WpfControls;
using RenraNix.Wpf.Extensions;
namespace RenraNix.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Both imported namespaces define WpfStylesPreload, so the short name would be
            // ambiguous and each must be fully qualified.
            _ = new RenraNix.Wpf.Extensions.WpfStylesPreload();

            _ = new RenraNix.Wpf.Styles.WpfStylesPreload();

            _ = new RenraNix.Wpf.Controls.Preload();
            _ = new RenraNix.Wpf.Common.Preload();
            _ = new IntegerUpDown();
            _ = new TextChangedBehavior();
            _ = new HelpItem();
            _ = new PlaySoundAction();
            // The created event is discarded like the objects above; only making the call matters.
            _ = TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
