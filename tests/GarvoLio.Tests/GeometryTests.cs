/*
 * Tests LineComparer on lines built in the XY plane by L, which other test classes import.
 */
using System.Linq;
using Autodesk.Revit.DB;
using GarvoLio.Geometry;
using Xunit;

namespace GarvoLio.Tests
{
    public class GeometryTests
    {
        internal static Line L(double x1, double y1, double x2, double y2) =>
            Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void LineComparerDropsRepeatedLinesOnly()
        {
            var lines = new[] { L(0, 0, 1, 0), L(0, 0, 1, 0), L(1, 0, 0, 0), L(0, 0, 2, 0) };

            var distinct = lines.Distinct(new LineComparer()).ToList();

            // Only the exact copy is dropped; the reversed line and the longer line stay, so four
            // lines give three.
            Assert.Equal(3, distinct.Count);
            Assert.False(new LineComparer().Equals(lines[0], lines[2]));
        }
    }
}
