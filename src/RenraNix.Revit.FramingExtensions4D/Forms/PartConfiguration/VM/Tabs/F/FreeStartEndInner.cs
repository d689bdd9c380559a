/*
 * Start-end connection tab for inner sheathing; its images come from the
 * Start-End-Connection-Inner folder and are loaded as defaults at construction.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    /// <summary>
    /// Base:
    ///  - FFI...
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase {
        #region Constructors
        
        public FreeStartEndInner() {
            // This is the same tag as FreeStartEndOuter and FreeEndEndTabProvider, so TAG alone
            // does not distinguish these tabs.
            TAG = nameof(AcgTreeSettingsEnum.PartEndConnectionSettingsTab);

            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";


            // The default 2D image becomes EndConnectionTree_Tab1_2D.png in that folder, or in a
            // swapped root folder for steel tools or frames that are not wooden.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion
    }
}
