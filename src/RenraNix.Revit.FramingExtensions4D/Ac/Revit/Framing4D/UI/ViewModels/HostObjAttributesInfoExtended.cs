/*
 * Adds to the host type info what the UI needs: a cached preview image, and a curtain-wall
 * visibility flag derived from the Revit host type. The Revit type object and the image are
 * excluded from XML, while the centreline flag is a plain serializable property.
 */
using System.Xml.Serialization;
using RenraNix.ElementUtils.ElementTypeUtils;
using RenraNix.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;

using System.Windows.Media.Imaging;
using System.Windows;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        private BitmapSource _previewImage;
        [XmlIgnore]
        public BitmapSource PreviewImage { get
            {
                // The image is built only on a read that finds no cached image and a set host
                // type. If the helper returns null or a non-BitmapSource, nothing is cached and
                // the next read tries again.
                if (_previewImage == null && FrameHostType != null)
                {
                    _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
                }
                return _previewImage;
            }
            set { _previewImage = value; }
        }

        public HostObjAttributesInfoExtended(){}

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only a WallType of Curtain kind shows the settings; floors, other host types and
                // a null type collapse them.
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain) return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
    }
}
