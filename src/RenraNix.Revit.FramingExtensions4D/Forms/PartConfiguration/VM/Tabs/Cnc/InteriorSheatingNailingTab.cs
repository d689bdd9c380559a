/*
 * Interior sheathing nailing tab built like the exterior one: the caller supplies localization
 * keys and texts for both captions, and the constructor fixes the tag and CNC image set, then
 * loads the default images.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Interior sheathing nailing tab provider
    /// </summary>
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault ) {
            // This tag differs from ExteriorSheatingNailingTab's, so the two nailing tabs can be
            // told apart by TAG even though they share one image set.
            TAG = "InteriorSheatingNailingTab";

            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            // It uses the same CNC_Nailing_Tab1 base name as the exterior tab, so both show
            // identical default images.
            SetDefaultImages();
        }


        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so it has no effect on the images.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion
    }
}
