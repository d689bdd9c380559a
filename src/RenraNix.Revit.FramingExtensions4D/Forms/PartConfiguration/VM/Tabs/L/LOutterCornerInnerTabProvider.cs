/*
 * L corner tab for the outer corner with inner sheathing. The constructor sets the shared
 * connection tag, the localized caption and the Outer-Corner-Inner image set, then loads the
 * default images.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Base:
    ///  - OI...
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors

        public LOutterCornerInnerTabProvider() {
            // This tag is shared with the T, L and V connection tabs, so caption and images
            // distinguish this one.
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";

            // Builds LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png paths under the
            // Outer-Corner-Inner-Sheating folder.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) {
        }

        #endregion
    }
}
