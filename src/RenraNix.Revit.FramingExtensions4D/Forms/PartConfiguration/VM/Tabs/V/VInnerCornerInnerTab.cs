/*
 * V inner corner tab with inner sheathing. The constructor sets the shared connection tag, the
 * localized caption and images from the V folder, then loads them as defaults.
 */
using System.Xml.Serialization;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V {
    /// <summary>
    /// Вкладка "Внутренний угол - внутренняя обшивка / внешний слой"
    /// </summary>
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase {
        #region Properties

        public bool IsModification { get; set; }

        #endregion

        #region Constructors

        public VInnerCornerInnerTab() {
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);

            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            // Same base name as LInnerCornerInnerTabProvider; only the folder under Tabs\V
            // separates the two image sets.
            BaseImageName = "LConnectionTree_Tab2";

            // Must follow the image fields, since the paths are built from them when this call
            // runs.
            SetDefaultImages();
        }

        #endregion
    }
}
