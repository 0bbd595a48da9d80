/*
 * Holds an analyzed join item's start, mid and end points and checks whether a given point equals
 * any of them.
 */
using Autodesk.Revit.DB;

using GarvoLio.Geometry;

using System.Collections.Generic;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData:CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }

        public XYZ EndPoint { get; set; }

        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Returns the points in path order, start, mid, then end, with null entries kept.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }

        /// <summary>
        /// Compares via PointUtils.IsTwoPointsEqual in that same order, stopping at the first
        /// match.
        /// </summary>
        public bool ContainsPoint(XYZ point)
        {
            return PointUtils.IsTwoPointsEqual(StartPoint, point)
                || PointUtils.IsTwoPointsEqual(MidPoint, point)
                || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
