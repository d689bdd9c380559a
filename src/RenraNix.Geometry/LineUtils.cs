using Autodesk.Revit.DB;

namespace RenraNix.Geometry
{
    public class LineUtils
    {
        /// <summary>
        /// Lines are equal when their start points and their end points have the same coordinates;
        /// the sense counts, so a reversed line is a different line.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            if (x == null || y == null)
            {
                return false;
            }
            return ArePointsEqual(CurveUtils.GetEndPoint(x, 0), CurveUtils.GetEndPoint(y, 0))
                && ArePointsEqual(CurveUtils.GetEndPoint(x, 1), CurveUtils.GetEndPoint(y, 1));
        }

        private static bool ArePointsEqual(XYZ a, XYZ b)
        {
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }
    }
}
