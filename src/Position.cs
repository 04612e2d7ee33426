/*
 * Stores four Point3d values, Origin and the X, Y and Z axes, and converts each one to and from a
 * string in the schema's Position object through Utilities.
 */
using System.ComponentModel;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    public class Position : MXFElement
    {
        private Point3d _Origin;
        private Point3d _XAxis;
        private Point3d _YAxis;
        private Point3d _ZAxis;

        [Browsable(false)]
        public Position(Document document)
            : base(document){}

        public Point3d Origin
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Origin;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Origin = value;
            }
        }

        public Point3d XAxis
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _XAxis;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _XAxis = value;
            }
        }

        public Point3d YAxis
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _YAxis;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _YAxis = value;
            }
        }

        public Point3d ZAxis
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _ZAxis;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _ZAxis = value;
            }
        }

        internal void Load(MXF.SCHEMA.Position position)
        {
            // The strings are parsed in the order Origin, XAxis, YAxis, ZAxis. If one parse raises
            // MXFException, the earlier values stay assigned and the later ones are not, and the
            // error gets this position's detail before it is rethrown.
            try
            {
                Origin = Utilities.StringToPoint3d(position.origin);
                XAxis = Utilities.StringToPoint3d(position.xAxis);
                YAxis = Utilities.StringToPoint3d(position.yAxis);
                ZAxis = Utilities.StringToPoint3d(position.zAxis);
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), "Position not valid");
                throw;
            }

        }

        internal void Save(ref MXF.SCHEMA.Position position)
        {
            // Save mirrors Load field for field, so the schema gets the same four strings that
            // Load reads. No error handling wraps these conversions.
            position.origin = Utilities.Point3dToString(Origin);
            position.xAxis = Utilities.Point3dToString(XAxis);
            position.yAxis = Utilities.Point3dToString(YAxis);
            position.zAxis = Utilities.Point3dToString(ZAxis);
        }

    }
}
