/*
 * Checks the line equality comparer: two lines are equal only when their endpoints match in the
 * same order, and Distinct with it keeps the first of each in input order.
 */
using System.Linq;
using Autodesk.Revit.DB;
using RenraNix.Geometry;
using Xunit;

namespace Program.Tests.Geometry
{
    public class LineComparerTests
    {
        /// <summary>
        /// Every test line lies in the z = 0 plane.
        /// </summary>
        private static Line Line(double x1, double y1, double x2, double y2)
        {
            return Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));
        }

        [Fact]
        public void Distinct_KeepsOneOfEachLine()
        {
            var lines = new[] { Line(0, 0, 5, 0), Line(0, 0, 5, 0), Line(0, 0, 0, 5) };

            var distinct = lines.Distinct(new LineComparer()).ToList();

            Assert.Equal(2, distinct.Count);
            Assert.Same(lines[0], distinct[0]);
            Assert.Same(lines[2], distinct[1]);
        }

        [Fact]
        public void ReversedOrDifferentLine_IsNotEqual()
        {
            var comparer = new LineComparer();
            Line line = Line(0, 0, 5, 0);
            Line reversed = Line(5, 0, 0, 0);

            // Swapping the endpoints makes the lines unequal and, for this pair, changes the hash
            // code.
            Assert.False(comparer.Equals(line, reversed));
            Assert.NotEqual(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
            Assert.False(comparer.Equals(line, Line(0, 0, 5, 1)));
        }
    }
}
