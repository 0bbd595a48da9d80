using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < 1e-9;
        }

        /// <summary>
        /// Hashes the unit vector turned to one side, so a vector and its opposite agree.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            XYZ unit = vector.Normalize();
            double first = Math.Abs(unit.X) > 1e-9 ? unit.X : Math.Abs(unit.Y) > 1e-9 ? unit.Y : unit.Z;
            if (first < 0)
                unit = -unit;
            return Math.Round(unit.X, 6).GetHashCode() ^ Math.Round(unit.Y, 6).GetHashCode() * 31 ^ Math.Round(unit.Z, 6).GetHashCode() * 961;
        }
    }
}
