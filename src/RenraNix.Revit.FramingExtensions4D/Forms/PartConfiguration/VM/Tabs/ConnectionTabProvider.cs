/*
 * T connection tab for inner sheathing. Its tag comes from an enum member name, and its images are
 * loaded from the T folder when it is constructed.
 */
using System.Xml.Serialization;
using Ac.Mui;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs {
    /// <summary>
    /// Base:
    ///  - T...
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase {
        public bool IsModification { get; set; }

        #region Constructors

        public ConnectionTabProvider() {
            // nameof yields the member name PartConnectionSettingsWithSecondaryTab, the same tag
            // the L and V corner tabs use.
            TAG = nameof(AcgTreeSettingsEnum.PartConnectionSettingsWithSecondaryTab);
            
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";

            // Builds TConnectionTree_Tab1_2D.png and TConnectionTree_Tab1_3D.png under the T
            // folder, or under a swapped root folder for steel tools or frames that are not
            // wooden.
            SetDefaultImages();
        }

        #endregion
        
        #region Image 

        /// <summary>
        /// The body is empty; images change only on hover or through SetDefaultImages.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }


        #endregion
    }
}
