/*
 * Sheathing mark tab for outer sheathing. It reuses the Tab2 layout image set and loads it as the
 * default images when constructed.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    /// <summary>
    /// Base:
    ///  - T...
    /// </summary>
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public SheatingMarkOuterTabProvider() {
            // This tag is shared with the inner mark tab, so TAG alone does not identify the side.
            TAG = "SheatingMarkTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Builds Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png paths
            // in the SheathingLayout folder.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        

        #endregion
    }
}
