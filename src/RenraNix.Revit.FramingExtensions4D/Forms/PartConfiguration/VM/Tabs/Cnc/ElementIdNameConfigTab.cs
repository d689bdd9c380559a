/*
 * Tab for element identification settings. The constructor fills in the tag, caption and image
 * location, then loads the default images through the base class.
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
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public ElementIdNameConfigTab() {
            TAG = "ElementIdNameConfigTab";

            // The key and the English text are both passed to the framing localization helper.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();

        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument is never read and the images stay as they
        /// are; they change only through SetDefaultImages and the hover commands of the base class.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        #endregion
    }
}
