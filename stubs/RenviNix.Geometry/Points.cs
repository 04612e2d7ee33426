// Stands in for the maker's geometry library, which can't be had: only the members the MXF
// library calls. Points, a scratch point list and the shared tolerance.
using System;
using System.Collections.Generic;

namespace RenviNix.Geometry
{
    /// <summary>
    /// A 2D point. A struct, so an unset point is (0, 0) rather than null.
    /// </summary>
    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Point2d(Point2d point)
            : this(point.X, point.Y)
        {
        }

        public double X { get; }
        public double Y { get; }
    }

    /// <summary>
    /// A 3D point. A struct, so new Point3d() and an unset point are the origin.
    /// </summary>
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        internal static Point3d Subtract(Point3d a, Point3d b)
        {
            return new Point3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        internal double Length
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        internal static Point3d Cross(Point3d a, Point3d b)
        {
            return new Point3d(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }
    }

    /// <summary>
    /// An ordered, growable list of 3D points.
    /// </summary>
    public class Point3dCollection
    {
        private readonly List<Point3d> _points = new List<Point3d>();

        public int Count
        {
            get { return _points.Count; }
        }

        public Point3d this[int index]
        {
            get { return _points[index]; }
        }

        public void Add(Point3d point)
        {
            _points.Add(point);
        }

        public void Clear()
        {
            _points.Clear();
        }
    }

    /// <summary>
    /// The tolerance used for every geometric comparison.
    /// </summary>
    public static class Tolerance
    {
        internal const double Epsilon = 1e-6;

        public static bool IsNearZero(double value)
        {
            return Math.Abs(value) <= Epsilon;
        }
    }
}
