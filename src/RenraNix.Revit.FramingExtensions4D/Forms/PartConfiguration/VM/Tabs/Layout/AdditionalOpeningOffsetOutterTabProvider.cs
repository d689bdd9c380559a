/*
 * Additional opening offset tab for outer sheathing. It uses the Tab2 sheathing layout image set
 * and loads it as the default images during construction.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    /// <summary>
    /// Base:
    ///  - T...
    /// </summary>
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public AdditionalOpeningOffsetOutterTabProvider() {
            // This tag is shared with the inner variant, so TAG alone does not tell inner from
            // outer.
            TAG = "AdditionalOpeningOffsetTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Must run after the image fields, because the paths are built from them at call time.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so nothing is refreshed.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }


        #endregion
    }
}
