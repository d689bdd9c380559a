/*
 * Runs the framing libraries from a console and prints each result: it sets up the app domain,
 * round-trips a frame configuration through XML, lists the visible nodes of the roof settings tree
 * and the captions and previews of four part tabs, then renames a view to a free name and to a
 * taken one and prints the assembly error log.
 */
using System;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenraNix.Revit.FramingExtensions4D.Classes.WorkShop;
using RenraNix.Revit.FramingExtensions4D.Forms;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using RenraNix.Utilities.AppDomainUtils;
using RenraNix.WorkshopDrawings.Assembly.Log;

namespace Program.Example
{
    /// <summary>
    /// Uses the libraries as the add-in does when a roof framing tool starts, and prints what they
    /// return.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ConfigAppDomain.InitAppDomain("en", "Program", "Framing", "https://help.example/framing", "Roof Framing");
            Console.WriteLine("Tool: " + ConfigAppDomain.GetComponentDisplayName());

            // Writes a new configuration to a relative XML path and reads it straight back, so the
            // printed name, configuration type and material show what survives the round trip.
            ApplicationData.SerializeXml(new FrameConfigurationBase("Roof 200", "7", ConfigurationType.Wood, 4), "Example\\roof.xml");
            var settings = (FrameConfigurationBase)ApplicationData.DeserializeXml(typeof(FrameConfigurationBase), "Example\\roof.xml");
            Console.WriteLine("Settings file " + ApplicationData.GetFilePath("Example\\roof.xml") + ": " + settings.Name + ", configuration " + settings.Ct + ", material " + settings.StrMaterialType);

            // This is shared static state, so IsRoof and GetFrameHostString report a roof for
            // everything that runs after this line.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameType.ROOF_FRAME;
            var tree = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Console.WriteLine("Roof frame settings tree:");
            // Finds every public property of type TreeNodeInfoVM by reflection and prints only the
            // nodes that are visible.
            foreach (var node in typeof(TreeNodesInfoVM).GetProperties().Where(p => p.PropertyType == typeof(TreeNodeInfoVM)).Select(p => (TreeNodeInfoVM)p.GetValue(tree)).Where(n => n.IsVisible))
            {
                Console.WriteLine("  " + node.DisplayName);
            }

            Console.WriteLine("Part configuration tabs:");
            // The foreach casts each tab to TreeViewTabProviderWithAddRemove so it can read the
            // caption and both preview names.
            foreach (TreeViewTabProviderWithAddRemove tab in new MouseMoveChangeImageTabBase[] { new ConnectionTabProvider(), new LOuterCornerOuterTabProvider(), new SplitSettingsTabProvider(), new CncNailingTab() })
            {
                Console.WriteLine("  " + tab.DisplayName + ": " + tab.TabInnerImage + " | " + tab.TabOutterImage);
            }

            var document = new Document();
            new View(document, "A-Roof 200");
            var view = new View(document, "Section 1");
            var viewConfig = new ViewConfigItem();
            Console.WriteLine("Rename to a free name: " + viewConfig.SetViewName(view, "Wall W1", "A-") + ", view is \"" + view.Name + "\"");
            // The first view is already named "A-Roof 200", which is the prefix "A-" followed by
            // "Roof 200", so this call asks for a name already in use.
            Console.WriteLine("Rename to a taken name: " + viewConfig.SetViewName(view, "Roof 200", "A-", true) + ", view is \"" + view.Name + "\"");
            foreach (var entry in AssemblyErrorLoger.Items)
            {
                Console.WriteLine("  " + entry.Type + ": " + entry.Message);
            }
        }
    }
}
