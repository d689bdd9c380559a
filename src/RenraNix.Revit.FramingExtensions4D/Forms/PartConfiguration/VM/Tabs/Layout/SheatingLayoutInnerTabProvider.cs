/*
 * Sheathing layout tab for inner sheathing. It uses the Tab1 layout image set, which is loaded as
 * the default images in the constructor.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    /// <summary>
    /// Base:
    ///  - T...
    /// </summary>
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public SheatingLayoutInnerTabProvider() {
            // This is the same tag as SheatingLayoutOuterTabProvider; only the caption and image
            // base name differ.
            TAG = "SheathingLayoutTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Runs after the image fields are set, since both image paths are built from them.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument has no effect.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }


        #endregion
    }
}
