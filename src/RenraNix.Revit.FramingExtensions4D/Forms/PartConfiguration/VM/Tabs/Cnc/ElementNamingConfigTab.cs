/*
 * Element naming tab with the same tag, caption and images as ElementIdNameConfigTab; it differs
 * only in the settings type its RefreshTabImages accepts.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Element Number Configuration Tab
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public ElementNamingConfigTab() {
            // This is the same tag string ElementIdNameConfigTab uses, so code that looks tabs up
            // by TAG cannot tell the two apart.
            TAG = "ElementIdNameConfigTab";
            
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();

        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so calling this leaves both images unchanged.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
        #endregion


    }
}
