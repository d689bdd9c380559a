/*
 * V outer corner tab with inner sheathing. The constructor sets the shared connection tag, the
 * localized caption and the matching V image set, then loads them as defaults.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V {
    /// <summary>
    /// Вкладка "Внешний угол - внутренняя обшивка / внешний слой"
    /// </summary>
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors

        public VOuterCornerInnerTab() {
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            // Same base name as LOutterCornerInnerTabProvider; the Tabs\V folder keeps the image
            // sets apart.
            BaseImageName = "LConnectionTree_Tab1";

            // Builds LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png paths in the V
            // outer corner, inner sheathing folder.
            SetDefaultImages();
        }

        #endregion
    }
}
