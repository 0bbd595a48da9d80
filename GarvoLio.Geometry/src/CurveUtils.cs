/*
 * Reads one end point of a Revit curve, index 0 or 1.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.Geometry
{
    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
