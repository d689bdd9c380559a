/*
 * V inner corner tab with outer sheathing. The constructor sets the shared connection tag, the
 * localized caption and images from the V folder, then loads them as defaults.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V {
    /// <summary>
    /// Вкладка "Внутренний угол - внешняя обшивка / внешний слой"
    /// </summary>
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors

        public VInnerCornerOuterTab() {
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            // Same base name as LInnerCornerOuterTabProvider, so the V folder is what makes the
            // images differ.
            BaseImageName = "LConnectionTree_Tab4";

            // Builds LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png paths in the V
            // inner corner, outer sheathing folder.
            SetDefaultImages();
        }

        #endregion
    }
}
