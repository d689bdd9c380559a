/*
 * Free end connection tab: the constructor sets the tag, the localized caption and the
 * Free-End-Outer image set, then loads the default images.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    /// <summary>
    /// Base:
    ///  - FE...
    /// </summary>
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public FreeEndEndTabProvider() {
            // This literal equals nameof(AcgTreeSettingsEnum.PartEndConnectionSettingsTab), which
            // both start-end tabs use, so all three share one tag.
            TAG = "PartEndConnectionSettingsTab";

            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";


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
