// Stand-in for the host's API (Autodesk.Revit.DB): not the host's code, only the members this
// project calls, doing the plain work its callers rely on.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString(CultureInfo.InvariantCulture);
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class ElementType : Element
    {
        public ElementType(ElementId id) : base(id) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(ElementId id) : base(id) { }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id) : base(id) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id) : base(id) { }
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>Index 0 is the start, 1 the end; any other index throws.</summary>
        public XYZ GetEndPoint(int index)
        {
            if (index < 0 || index > 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
    }
}
