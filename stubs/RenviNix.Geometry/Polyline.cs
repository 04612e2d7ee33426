// Stands in for the maker's geometry library, which can't be had: only the members the MXF
// library calls. Polylines made of straight and arc sections, their sections, and circles.
using System.Collections.Generic;

namespace RenviNix.Geometry
{
    /// <summary>
    /// A chain of sections joined end to end. A segment at point index i uses points i and i+1;
    /// an arc at i uses i (start), i+1 (through point) and i+2 (end). Each section starts at the
    /// end of the one before, so the shared point is stored once.
    /// </summary>
    public class Polyline
    {
        public enum SectionType
        {
            Null,
            Segment,
            Arc
        }

        private readonly List<Point3d> _points = new List<Point3d>();
        // Parallel to _points: the type of the section that starts at that point, Null for
        // through points and the last point.
        private readonly List<SectionType> _types = new List<SectionType>();

        public IReadOnlyList<Point3d> Points
        {
            get { return _points; }
        }

        /// <summary>
        /// The point index at which each section starts, in order, e.g. 0, 1, 3 for a segment,
        /// an arc and a segment.
        /// </summary>
        public IEnumerable<int> SectionIndices
        {
            get
            {
                for (int i = 0; i < _types.Count; ++i)
                    if (_types[i] != SectionType.Null)
                        yield return i;
            }
        }

        /// <summary>
        /// The type of the section starting at the given point index, Null when none starts there.
        /// </summary>
        public SectionType GetSectionType(int pointIndex)
        {
            if (pointIndex < 0 || pointIndex >= _types.Count)
                return SectionType.Null;
            return _types[pointIndex];
        }

        public void AddSection(LineSeg3d segment)
        {
            StartSection(segment.Start, SectionType.Segment);
            AddPoint(segment.End);
        }

        public void AddSection(Arc arc)
        {
            StartSection(arc.From, SectionType.Arc);
            AddPoint(arc.Through);
            AddPoint(arc.To);
        }

        // The first section brings its start point; later ones start at the current last point.
        private void StartSection(Point3d start, SectionType type)
        {
            if (_points.Count == 0)
                AddPoint(start);
            _types[_types.Count - 1] = type;
        }

        private void AddPoint(Point3d point)
        {
            _points.Add(point);
            _types.Add(SectionType.Null);
        }
    }

    /// <summary>
    /// A straight 3D segment.
    /// </summary>
    public class LineSeg3d
    {
        public LineSeg3d(Point3d start, Point3d end)
        {
            Start = start;
            End = end;
        }

        internal Point3d Start { get; }
        public Point3d End { get; }
    }

    /// <summary>
    /// A circular arc from a start to an end point passing through a third point.
    /// </summary>
    public class Arc
    {
        /// <summary>
        /// isValid is false when two of the points coincide or all three are collinear, as no
        /// circle passes through them.
        /// </summary>
        public Arc(Point3d start, Point3d end, Point3d through, out bool isValid)
        {
            From = start;
            To = end;
            Through = through;

            Point3d toThrough = Point3d.Subtract(through, start);
            Point3d toEnd = Point3d.Subtract(end, start);
            double lengths = toThrough.Length * toEnd.Length;
            // Coincident points give a zero length; otherwise the sine of the angle at the start
            // is zero for collinear points.
            isValid = !Tolerance.IsNearZero(toThrough.Length)
                && !Tolerance.IsNearZero(toEnd.Length)
                && !Tolerance.IsNearZero(Point3d.Subtract(end, through).Length)
                && !Tolerance.IsNearZero(Point3d.Cross(toThrough, toEnd).Length / lengths);
        }

        internal Point3d From { get; }
        internal Point3d Through { get; }
        public Point3d To { get; }
    }

    /// <summary>
    /// A circle given by its centre, the normal of its plane and its radius. The radius is kept
    /// as a float, as given, so it is written back with the same digits.
    /// </summary>
    public class Circle
    {
        public Circle(Point3d centre, Point3d normal, float radius)
        {
            Centre = centre;
            Normal = normal;
            Radius = radius;
        }

        public Point3d Centre { get; }
        public Point3d Normal { get; }
        public float Radius { get; }
    }
}
