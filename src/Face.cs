using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// A face of a wall skin or of a wood member: its outline as a polygon of 2D points at height
    /// z, and the optional indices lowerStart, lowerEnd, upperStart and upperEnd. A face is valid
    /// only once it has a polygon; owners leave an invalid face out of the file.
    /// </summary>
    public class Face : MXFElement
    {
        private PrimitiveCollection<Point2d> _Polygon;
        private float _Z;
        private int _LowerStart;
        private bool _LowerStartSpecified = false;
        private int _LowerEnd;
        private bool _LowerEndSpecified = false;
        private int _UpperStart;
        private bool _UpperStartSpecified = false;
        private int _UpperEnd;
        private bool _UpperEndSpecified = false;

        [System.ComponentModel.Browsable(false)]
        public Face(Document document)
            : base(document)
        {
            // Starts with an empty polygon, so a new face is not valid until points are added.
            Polygon = new PrimitiveCollection<Point2d>();
        }

        /// <summary>
        /// True when the face has at least one polygon point.
        /// </summary>
        internal bool IsValid
        {
            get { return _Polygon != null && _Polygon.GetItemCount() > 0; }
        }

        public PrimitiveCollection<Point2d> Polygon
        {
            get { OwnerDocument.GetAllowedCheck(); return _Polygon; }
            set { OwnerDocument.PutAllowedCheck(); _Polygon = value; }
        }

        public float Z
        {
            get { OwnerDocument.GetAllowedCheck(); return _Z; }
            set { OwnerDocument.PutAllowedCheck(); _Z = value; }
        }

        /// <summary>
        /// Any assignment, even 0, marks the value as specified so it is saved.
        /// </summary>
        public int LowerStart
        {
            get { OwnerDocument.GetAllowedCheck(); return _LowerStart; }
            set { OwnerDocument.PutAllowedCheck(); _LowerStart = value; _LowerStartSpecified = true; }
        }

        public int LowerEnd
        {
            get { OwnerDocument.GetAllowedCheck(); return _LowerEnd; }
            set { OwnerDocument.PutAllowedCheck(); _LowerEnd = value; _LowerEndSpecified = true; }
        }

        public int UpperStart
        {
            get { OwnerDocument.GetAllowedCheck(); return _UpperStart; }
            set { OwnerDocument.PutAllowedCheck(); _UpperStart = value; _UpperStartSpecified = true; }
        }

        public int UpperEnd
        {
            get { OwnerDocument.GetAllowedCheck(); return _UpperEnd; }
            set { OwnerDocument.PutAllowedCheck(); _UpperEnd = value; _UpperEndSpecified = true; }
        }

        internal void Load(SCHEMA.Face face)
        {
            // A missing polygon leaves the face empty (not valid) unless validation on load is on.
            try
            {
                if (face.polygon != null)
                    Polygon = Utilities.StringToPoint2dCollection(face.polygon);
                else if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), "", "Face polygon not found");
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "Face polygon");
                throw;
            }

            Z = face.z;

            // The integer attributes are optional. Text that does not parse as an integer leaves
            // the value unspecified, so Save leaves it out.
            int iTemp = 0;
            if (Int32.TryParse(face.lowerStart, out iTemp)) LowerStart = iTemp;
            else _LowerStartSpecified = false;
            if (Int32.TryParse(face.lowerEnd, out iTemp)) LowerEnd = iTemp;
            else _LowerEndSpecified = false;
            if (Int32.TryParse(face.upperStart, out iTemp)) UpperStart = iTemp;
            else _UpperStartSpecified = false;
            if (Int32.TryParse(face.upperEnd, out iTemp)) UpperEnd = iTemp;
            else _UpperEndSpecified = false;
        }

        internal void Save(ref SCHEMA.Face face)
        {
            if (IsValid)
                face.polygon = Utilities.Point2dCollectionToString(Polygon);
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), "", "Face polygon not found");

            face.z = Z;

            // Unspecified values leave the schema strings null, so the attributes are left out.
            if (_LowerStartSpecified) face.lowerStart = LowerStart.ToString();
            if (_LowerEndSpecified) face.lowerEnd = LowerEnd.ToString();
            if (_UpperStartSpecified) face.upperStart = UpperStart.ToString();
            if (_UpperEndSpecified) face.upperEnd = UpperEnd.ToString();
        }
    }
}
