// Stand-in for the host's API (Autodesk.Revit.DB): not the host's code, only the members this
// project calls, doing the plain work its callers rely on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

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
        private readonly Dictionary<string, Parameter> _parameters;

        /// <summary>The element carries a text parameter for each name given.</summary>
        public Element(ElementId id, params string[] parameterNames)
        {
            Id = id;
            _parameters = parameterNames.ToDictionary(name => name, name => new Parameter());
        }

        public ElementId Id { get; }

        /// <summary>The parameter of that name, or null when the element has none.</summary>
        public Parameter LookupParameter(string name)
        {
            return _parameters.TryGetValue(name, out Parameter parameter) ? parameter : null;
        }
    }

    public class Parameter
    {
        private string _value;

        public bool Set(string value)
        {
            _value = value;
            return true;
        }

        public string AsString() => _value;
    }

    public class ElementType : Element
    {
        public ElementType(ElementId id) : base(id) { }

        /// <summary>The host renders the type's preview; here it is a blank image of the size asked for.</summary>
        public Bitmap GetPreviewImage(Size pixelSize) => new Bitmap(pixelSize.Width, pixelSize.Height);
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(ElementId id) : base(id) { }
    }

    public enum WallKind
    {
        Curtain
    }

    public class WallType : HostObjAttributes
    {
        public WallType(ElementId id, WallKind kind) : base(id)
        {
            Kind = kind;
        }

        public WallKind Kind { get; }
    }

    /// <summary>A model's document: here only the views made in it.</summary>
    public class Document
    {
        internal readonly List<View> Views = new List<View>();
    }

    public class View : Element
    {
        private string _name;

        /// <summary>Makes a view named name in the document; the name must be free there.</summary>
        public View(Document document, string name) : base(new ElementId(document.Views.Count + 1))
        {
            Document = document;
            Name = name;
            document.Views.Add(this);
        }

        public Document Document { get; }

        /// <summary>View names are unique in their document: a name another view has throws.</summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (Document.Views.Any(view => view != this && view.Name == value))
                {
                    throw new ArgumentException("The name \"" + value + "\" is already in use.", nameof(value));
                }
                _name = value;
            }
        }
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

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>Numbered as the host numbers its material kinds.</summary>
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Wood = 4
    }
}
