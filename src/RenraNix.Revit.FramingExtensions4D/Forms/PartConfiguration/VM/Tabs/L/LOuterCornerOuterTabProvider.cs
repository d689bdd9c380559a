/*
 * L corner tab for the outer corner with outer sheathing. The constructor sets the shared
 * connection tag, the localized caption and the Outer-Corner-Outer image set, then loads the
 * default images.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Base:
    ///  - OO...
    /// </summary>
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors
        
        public LOuterCornerOuterTabProvider() {
            // This is the same tag as the T and other corner tabs, so a lookup by TAG returns any
            // of them.
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";

            // Builds LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png paths under the
            // Outer-Corner-Outer-Sheating folder.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument is not used.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) {
        }

        #endregion
    }
}
