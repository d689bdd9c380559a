/*
 * Holds placement data for one selected Revit element: its id, insertion point and host, plus
 * optional facing and hand orientation vectors and a rotation value. Both constructors fill the
 * fields, and each value stays editable afterwards through a read-write property that does no
 * validation.
 */
using Autodesk.Revit.DB;

namespace RenraNix.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;

        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get => _host;
            set => _host = value;
        }

        /// <summary>
        /// Facing and hand orientation stay null and rotation stays 0 here, so a reader cannot tell
        /// an unset rotation from a real zero.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
        }

        /// <summary>
        /// The parameter order is facing, rotation, then hand orientation, so positional calls must
        /// follow that order and not the order of the properties.
        /// </summary>
        public SelectedElementsInfo(
            ElementId id, 
            XYZ insertionPoint, 
            Element host, 
            XYZ facing, 
            double rotation, 
            XYZ handOrientation)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }

    }

}
