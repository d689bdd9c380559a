/*
 * Start-end connection tab for outer sheathing; its images come from the
 * Start-End-Connection-Outer folder and are set as defaults at construction.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    /// <summary>
    /// Base:
    ///  - FFO...
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase {
        #region Constructors
        
        public FreeStartEndOuter() {
            // This tag is shared with FreeStartEndInner and FreeEndEndTabProvider; only the
            // caption and the images differ.
            TAG = nameof(AcgTreeSettingsEnum.PartEndConnectionSettingsTab);

            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";


            // Produces EndConnectionTree_Tab2_2D.png and EndConnectionTree_Tab2_3D.png paths,
            // since the base name is fixed just above.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so nothing is refreshed.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) {
        }
        #endregion

    }
}
