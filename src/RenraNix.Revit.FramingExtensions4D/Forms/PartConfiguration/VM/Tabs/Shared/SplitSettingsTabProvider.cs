/*
 * Special layout tab that reuses the outer sheathing layout image set. The constructor sets the
 * tag and caption, then loads those images as defaults.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared {
    /// <summary>
    /// Base:
    ///  - G / F:...
    /// </summary>
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public SplitSettingsTabProvider() {
            // This tag differs from the layout tabs even though the images are the same as
            // SheatingLayoutOuterTabProvider's.
            TAG = "SplitSettingsTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Builds Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png paths
            // in the SheathingLayout folder.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument is not read.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        

        #endregion
    }
}
