using System;
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;
using System.ComponentModel;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// The base class for a Plate.
    /// </summary>
    public class Plate : MXFElement
    {
        /// <summary>
        /// The backing field for PlateTypeRef.
        /// </summary>
        private PlateType _PlateTypeRef;

        /// <summary>
        /// The backing field for StartPt.
        /// </summary>
        private int _StartPt;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public Plate(Document document)
            : base(document)
        {
        }
        /// <summary>
        /// Get/Set PlateType.
        /// </summary>
        public PlateType PlateTypeRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _PlateTypeRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _PlateTypeRef = value;
            }
        }
        /// <summary>
        /// Get/Set StartPt
        /// </summary>
        public int StartPt
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _StartPt;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _StartPt = value;
            }
        }
        public PlateType CreateNewType()
        {
            _PlateTypeRef = new PlateType(OwnerDocument);
            return _PlateTypeRef;
        }
    }

    /// <summary>
    /// Describes the shape of a Plate.
    /// </summary>
    public class Plate3D : Plate
    {
        /// <summary>
        /// The backing field for Polygon.
        /// </summary>
        private PrimitiveCollection<Point3d> _Polygon;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public Plate3D(Document document)
            : base(document)
        {
            Polygon = new PrimitiveCollection<Point3d>();
        }
        
        /// <summary>
        /// Get/Set Polygon.
        /// </summary>
        public PrimitiveCollection<Point3d> Polygon
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Polygon;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Polygon = value;
            }
        }
        /// <summary>
        /// /Load a Plate from an MXF schema object
        /// </summary>
        /// <param name="plate">The schema object to load from.</param>
        /// <param name="plateList">The PlateType list.</param>
        internal void Load(SCHEMA.Plate3D plate, List<SCHEMA.PlateType> plateList)
        {
            // With validation off, an unparseable start point leaves StartPt at its previous
            // value.
            int i = 0;
            if (int.TryParse(plate.startPt, out i))
                StartPt = i;
            else
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "3D Plate start point not found");
            try
            {
                // A conversion failure gets plate context added and is rethrown; only MXFException
                // is caught here.
                Polygon = Utilities.StringToPoint3dCollection(plate.polygon);
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), "3D Plate polygon not found");
                throw;
            }
            // The first plate type with a matching id wins; if none matches, PlateTypeRef keeps
            // its previous value, null for a new plate.
            foreach (SCHEMA.PlateType type in plateList)
            {
                if (type.id == plate.plateTypeID)
                {
                    // Each plate loads its own PlateType copy, so plates sharing an id do not
                    // share an instance.
                    PlateTypeRef = new PlateType(OwnerDocument);
                    PlateTypeRef.Load(type);
                    break;
                }
            }
        }
        /// <summary>
        /// Save a Plate to an MXF schema object
        /// </summary>
        /// <param name="plate">The schema object to save to</param>
        internal void Save(ref SCHEMA.Plate3D plate)
        {
            plate.polygon = Utilities.Point3dCollectionToString(Polygon);
            plate.startPt = StartPt.ToString();
            // Without a type reference, plateTypeID is left untouched.
            if (PlateTypeRef != null)
                plate.plateTypeID = PlateTypeRef.Id;
        }
    }
    
    /// <summary>
    /// A comparer for sections.
    /// </summary>
    internal class TimberSectionComparer : IComparer<TimberSection>
    {
        /// <summary>
        /// Comparison supporting the sorting and searching of TimberSections.
        /// </summary>
        /// <param name="x">LHS</param>
        /// <param name="y">RHS</param>
        /// <returns>see IComparer interface</returns>
        public int Compare(TimberSection x, TimberSection y)
        {
            // Order is grade, then species, then height, then thickness.
            int returnValue = 0;
            // Grade starts at -1, so a null grade sorts before a non-null one, and two nulls
            // compare equal.
            int gradeComparison = -1;

            if (x.Grade == null && y.Grade == null)
                gradeComparison = 0;
            // When x has a grade, CompareTo with a null y grade returns a positive value, placing
            // nulls first.
            if( x.Grade != null )
                gradeComparison = x.Grade.CompareTo( y.Grade );

            // Species follows the same null rule as grade.
            int speciesComparison = -1;
            if (x.Species == null && y.Species == null)
                speciesComparison = 0;
            if( x.Species != null )
                speciesComparison = x.Species.CompareTo( y.Species );

            int heightComparison = x.Height.CompareTo(y.Height);
            int thicknessComparison = x.Thickness.CompareTo(y.Thickness);

            if (gradeComparison != 0)
                returnValue = gradeComparison;
            else if (speciesComparison != 0)
                returnValue = speciesComparison;
            else if (heightComparison != 0)
                returnValue = heightComparison;
            else if (thicknessComparison != 0)
                returnValue = thicknessComparison;
            else
                returnValue = 0;

            return returnValue;
        }
    }
}
