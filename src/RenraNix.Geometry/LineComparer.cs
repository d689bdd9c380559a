using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RenraNix.Geometry
{
    /// <summary>
    /// Equality is delegated to LineUtils.AreLinesEqual, so hash codes must agree whenever that
    /// helper calls two lines equal.
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode( Line obj )
        {
            try
            {
                // Include the sense of start point.
                return ( CurveUtils.GetEndPoint( obj, 0 ).ToString()
                    + CurveUtils.GetEndPoint( obj, 1 ).ToString() ).GetHashCode();
            }
            catch
            {
                // Catch RevitAPIExceptions thrown by 
                // curve.getEndPoint(n) 
                // where n is the index 0 ot 1 respectively.
            }
            // Fallback when reading an endpoint throws; it is the line's own hash code.
            return obj.GetHashCode();
        }
    }
}
