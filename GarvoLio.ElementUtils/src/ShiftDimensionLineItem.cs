/*
 * Bundles Revit XYZ vectors, a Plane and four distances into one struct; assigning it copies the
 * fields, while the XYZ and Plane objects stay shared.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
