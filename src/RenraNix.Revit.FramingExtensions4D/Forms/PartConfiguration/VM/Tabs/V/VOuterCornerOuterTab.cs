/*
 * V outer corner tab with outer sheathing. The constructor sets the shared connection tag, the
 * localized caption and the matching V image set, then loads them as defaults.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V {
    /// <summary>
    /// Вкладка "Внешний угол - внешняя обшивка / внешний слой"
    /// </summary>
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors

        public VOuterCornerOuterTab() {
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            // Same base name as LOuterCornerOuterTabProvider; only the Tabs\V folder separates the
            // two image sets.
            BaseImageName = "LConnectionTree_Tab3";

            // Builds LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png paths in the V
            // outer corner, outer sheathing folder.
            SetDefaultImages();
        }

        #endregion
    }
}
