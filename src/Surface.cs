/*
 * Stores a surface as a polygon of 3D points plus an optional vertical offset, and converts it to
 * and from the schema surface, which holds the polygon as a string. A separate flag records
 * whether the offset was ever set, so an offset absent from the loaded data stays absent when
 * saved.
 */
using System.Linq;
using System.ComponentModel;

namespace RenviNix.MXF {
    public class Surface : MXFElement {

        private PrimitiveCollection<RenviNix.Geometry.Point3d> _Polygon;
        private float _VerticalOffset;
        private bool _VerticalOffsetSpecified;

        /// <summary>
        /// Initializes a new instance of the Surface class.
        /// </summary>
        /// <param name="document">MXF Document.</param>
        [Browsable(false)]
        public Surface(Document document) : base(document) {
            // Starts with an empty polygon so the property does not return null before Load or an
            // assignment.
            Polygon = new PrimitiveCollection<RenviNix.Geometry.Point3d>();
        }

        /// <summary>
        /// Polygon.
        /// </summary>
        public PrimitiveCollection<RenviNix.Geometry.Point3d> Polygon {
            get {
                OwnerDocument.GetAllowedCheck();
                return _Polygon;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _Polygon = value;
            }
        }

        /// <summary>
        /// Offset from the base plane of the component to the surface plane.
        /// </summary>
        public float VerticalOffset {
            get {
                OwnerDocument.GetAllowedCheck();
                return _VerticalOffset;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _VerticalOffset = value;
                // Any assignment, even 0, marks the offset as specified; nothing clears the flag
                // afterwards.
                _VerticalOffsetSpecified = true;
            }
        }

        internal void Load(SCHEMA.Surface surface) {

            try {
                Polygon = Utilities.StringToPoint3dCollection(surface.polygon);

            }
            catch (MXFException ex) {
                // Polygon parse errors get this surface's id added before they are rethrown.
                ex.AddDetail(ToString(), surface.id);
                throw;
            }

            // Assigned through the property only when present, so the specified flag follows the
            // source data.
            if (surface.verticalOffsetSpecified)
                VerticalOffset = surface.verticalOffset;

        }

        internal void Save(ref SCHEMA.Surface surface, string Id) {

            surface.polygon = Utilities.Point3dCollectionToString(Polygon);
            // The id comes from the caller rather than from this object.
            surface.id = Id;

            // Before version 4R3 the offset fields are not written and keep whatever values the
            // schema object already held.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R3)) {
                surface.verticalOffset = VerticalOffset;
                surface.verticalOffsetSpecified = _VerticalOffsetSpecified;
            }
        }
    }

}
