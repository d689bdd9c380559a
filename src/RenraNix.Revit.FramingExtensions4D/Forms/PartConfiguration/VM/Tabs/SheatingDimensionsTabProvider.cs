/*
 * Sheathing dimensions tab whose image base name is its own tag; the constructor sets both, the
 * caption and the folder, then loads the default images.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs {
    /// <summary>
    /// Вкладка "Размеры обшивки / внешний слой".
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public SheatingDimensionsTabProvider() {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            // TAG must be assigned first, or the base name would be taken from an unset tag.
            BaseImageName = TAG;

            // This gives SheathingDimensionsTree_Tab1_2D.png and
            // SheathingDimensionsTree_Tab1_3D.png under the SheatingDimensions folder.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        public void RefreshTabImages(SheathingConfigurationVM settings) {
        }


        #endregion
    }
}
