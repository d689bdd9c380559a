using Autodesk.Revit.DB;

namespace RenraNix.Geometry
{
    public class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start point and 1 the end point; the host throws for any other index.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
