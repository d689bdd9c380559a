/*
 * Tab for nailer position marking; the constructor sets its tag, caption and NailersMarking_Tab
 * image set, then loads the default images.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Wpf.Extensions.Base;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Nailers Marking Configuration Tab
    /// </summary>
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase {
        #region Constructors

        public NailersMarkingConfigTabProvider() {
            // The tag drops the Provider suffix of the class name, so code that matches on TAG
            // must use exactly this text.
            TAG = "NailersMarkingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";

            // Must follow the image fields, since the base class reads them while building the
            // paths.
            SetDefaultImages();
        }

        #endregion

        #region Image 

        /// <summary>
        /// The body is empty, so the settings argument is ignored.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
        #endregion

    }
}
