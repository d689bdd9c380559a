/*
 * Additional opening offset tab for inner sheathing. It uses the Tab1 sheathing layout image set
 * and loads it as the default images during construction.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    /// <summary>
    /// Base:
    ///  - T...
    /// </summary>
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public AdditionalOpeningOffsetInnerTabProvider() {
            // This is the same tag as AdditionalOpeningOffsetOutterTabProvider; the two differ
            // only in caption and image base name.
            TAG = "AdditionalOpeningOffsetTab"; 
            
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Comes last because the base class reads the image path and name set just above.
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
