// Stand-in for Revit's API (Autodesk.Revit.DB geometry): Revit cannot be had here.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public XYZ Normalize() { var l = GetLength(); return l == 0 ? Zero : this * (1 / l); }
        public bool IsAlmostEqualTo(XYZ o) => (this - o).GetLength() < 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    /// <summary>
    /// Plane, Reference and ReferenceArray have no members in this stub, unlike Revit's.
    /// </summary>
    public class Plane { }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;

        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            // Only lengths under 1e-9 are refused here; Revit refuses any line shorter than its
            // short-curve tolerance, which is far larger.
            if (start.IsAlmostEqualTo(end)) throw new ArgumentException("Curve length is too small.");
            return new Line(start, end);
        }

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index)
        {
            if (index == 0) return _start;
            if (index == 1) return _end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
    }

    public class Reference { }

    public class ReferenceArray { }
}
