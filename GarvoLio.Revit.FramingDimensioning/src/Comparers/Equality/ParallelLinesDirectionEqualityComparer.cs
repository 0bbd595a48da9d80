/*
 * Compares Revit lines by direction alone: both Equals and GetHashCode pass each line's Direction
 * to a ParallelVectorEqualityComparer, so lines whose directions that comparer matches count as
 * equal.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            // The field is set here; Equals and GetHashCode would fail on a null comparer without
            // it.
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // The hash uses the same comparer as Equals, so lines that count as equal share a
            // hash.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
