using Autodesk.Revit.DB;

namespace GarvoLio.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the start points and the end points coincide, in that order.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
