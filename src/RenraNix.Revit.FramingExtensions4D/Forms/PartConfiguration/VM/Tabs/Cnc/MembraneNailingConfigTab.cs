/*
 * Membrane nailing tab: the constructor sets a fixed tag, a localized caption and the
 * MembraneNailing_Tab image set, then loads those images as defaults.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Wpf.Extensions.Base;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Membrane nailing settings (for both sheathing)
    /// </summary>
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public MembraneNailingConfigTab() {
            TAG = "MembraneNailingConfigTab";
            
            // No group box title is set here, unlike the CNC nailing tabs, so this tab keeps
            // whatever value the base class holds.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";

            // On a wooden frame without the steel tool, the inner image resolves to the CNC folder
            // plus MembraneNailing_Tab_2D.png.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument is not used.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion


    }
}
