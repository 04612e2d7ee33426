// Stands in for the maker's geometry library, which can't be had: only the members the MXF
// library calls. Planar profiles made of rings of 2D points.
using System.Collections;
using System.Collections.Generic;

namespace RenviNix.Geometry
{
    /// <summary>
    /// A closed loop of 2D points, kept exactly as given: same order, no closing duplicate added.
    /// </summary>
    public class Ring
    {
        private readonly List<Point2d> _points = new List<Point2d>();

        public void AddPoints(IEnumerable<Point2d> points)
        {
            _points.AddRange(points);
        }

        public IEnumerable<Point2d> Points2d()
        {
            return _points.AsReadOnly();
        }
    }

    /// <summary>
    /// An ordered set of rings. Equality is by reference; AreSameProfile compares the geometry.
    /// </summary>
    public class Profile : IEnumerable<Ring>
    {
        private readonly List<Ring> _rings = new List<Ring>();

        public Profile()
        {
        }

        /// <summary>
        /// Deep copy: the new profile shares no ring with the source.
        /// </summary>
        public Profile(Profile profile)
        {
            foreach (Ring ring in profile)
            {
                Ring copy = new Ring();
                copy.AddPoints(ring.Points2d());
                Add(copy);
            }
        }

        public int Count
        {
            get { return _rings.Count; }
        }

        public void Add(Ring ring)
        {
            _rings.Add(ring);
        }

        /// <summary>
        /// True when both profiles have the same rings in the same order, each with the same
        /// points in the same order, within tolerance.
        /// </summary>
        public bool AreSameProfile(Profile profile)
        {
            if (profile == null || profile.Count != Count)
                return false;

            for (int r = 0; r < Count; ++r)
            {
                List<Point2d> mine = new List<Point2d>(_rings[r].Points2d());
                List<Point2d> theirs = new List<Point2d>(profile._rings[r].Points2d());
                if (mine.Count != theirs.Count)
                    return false;
                for (int i = 0; i < mine.Count; ++i)
                    if (!Tolerance.IsNearZero(mine[i].X - theirs[i].X) || !Tolerance.IsNearZero(mine[i].Y - theirs[i].Y))
                        return false;
            }
            return true;
        }

        public IEnumerator<Ring> GetEnumerator()
        {
            return _rings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
