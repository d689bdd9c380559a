/*
 * Exterior sheathing nailing tab whose captions are chosen by the caller. The constructor resolves
 * both localization key and text pairs passed in, sets its fixed tag and the CNC image location,
 * and builds the default images.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Exterior sheathing nailing tab provider
    /// </summary>
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) {
            TAG = "ExteriorSheatingNailingTab";

            // Each caption is looked up from its own key and text pair, so the tab caption and the
            // group box title can differ.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Runs last because it reads BaseImagePath and BaseImageName to form the 2D and 3D
            // image paths.
            SetDefaultImages();
        }

        #endregion
        
        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument has no effect on the images.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion
    }
}
