/*
 * Lets Revit lines serve as hash keys by delegating equality to LineUtils.AreLinesEqual and
 * hashing the concatenated text of both endpoints.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace GarvoLio.Geometry
{
    public class LineComparer : IEqualityComparer<Autodesk.Revit.DB.Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws; falls back to the line object's own
            // hash.
            return obj.GetHashCode();
        }
    }
}
