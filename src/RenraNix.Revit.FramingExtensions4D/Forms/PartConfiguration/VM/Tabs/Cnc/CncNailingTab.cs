/*
 * Configures a CNC nailing tab: the constructor sets the tag, the localized captions and the image
 * location, then builds the default images.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RenraNix.Wpf.Extensions.Base;
using Ac.Mui;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    /// <summary>
    /// Base:
    ///  - CN...
    /// </summary>
    public class CncNailingTab : MouseMoveChangeImageTabBase {
        #region Constructors

        public CncNailingTab() {
            TAG = "CncNailingTab";

            // The tab caption and the group box title are looked up with the same key and second
            // argument, so they show the same text.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            BaseImagePath = @"pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Must come after the two image fields, because the base class builds the 2D and 3D
            // paths from them at the moment of this call.
            SetDefaultImages();
        }

        #endregion
    }
}
