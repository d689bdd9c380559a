/*
 * L corner tab for the inner corner with inner sheathing. The constructor sets the shared
 * connection tag, the localized caption and the L image set, then loads the default images.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Base:
    ///  - I...
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase {
        public bool IsModification { get; set; }

        #region Constructors

        public LInnerCornerInnerTabProvider() {
            // This tag is also used by the T connection tab and by the other L and V corner tabs.
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);


            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");


            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";

            // Builds LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png paths under the
            // Inner-Corner-Inner-Sheating folder.
            SetDefaultImages();
        }


        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument does not affect the images.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion
    }
}
