/*
 * Holds a point's x, y and z coordinates as doubles inside an MXF document. Load copies them from
 * a schema Position3d, and Save writes them back into one passed by ref. Every accessor runs the
 * owner document's get or put check, so Load and Save pass through those checks for each
 * coordinate as well.
 */
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    public class Position3D : MXFElement
    {
        private double _X;
        private double _Y;
        private double _Z;

        public Position3D(Document doc)
            : base(doc)
        {
        }
       
        internal void Load(Position3d schemaPosition)
        {
            X = schemaPosition.x;
            Y = schemaPosition.y;
            Z = schemaPosition.z;
        }

        internal void Save(ref Position3d schemaPosition)
        {
            schemaPosition.x = X;
            schemaPosition.y = Y;
            schemaPosition.z = Z;
        }

        public double X 
        {
            get { OwnerDocument.GetAllowedCheck(); return _X; }
            set { OwnerDocument.PutAllowedCheck(); _X = value; }
        }

        public double Y
        {
            get { OwnerDocument.GetAllowedCheck(); return _Y; }
            set { OwnerDocument.PutAllowedCheck(); _Y = value; }
        }

        public double Z
        {
            get { OwnerDocument.GetAllowedCheck(); return _Z; }
            set { OwnerDocument.PutAllowedCheck(); _Z = value; }
        }
    }
}
