using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// Describes the shape of a flat Plate: an outline polygon of 2D points.
    /// </summary>
    public class Plate2D : Plate
    {
        /// <summary>
        /// The backing field for Polygon.
        /// </summary>
        private PrimitiveCollection<Point2d> _Polygon;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public Plate2D(Document document)
            : base(document)
        {
            Polygon = new PrimitiveCollection<Point2d>();
        }

        /// <summary>
        /// Get/Set Polygon.
        /// </summary>
        public PrimitiveCollection<Point2d> Polygon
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
        /// Load a Plate from an MXF schema object
        /// </summary>
        /// <param name="plate">The schema object to load from.</param>
        /// <param name="plateList">The PlateType list.</param>
        internal void Load(SCHEMA.Plate plate, List<SCHEMA.PlateType> plateList)
        {
            // With validation off, an unparseable start point leaves StartPt at its previous
            // value.
            int i = 0;
            if (int.TryParse(plate.startPt, out i))
                StartPt = i;
            else
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "Plate start point not found");
            try
            {
                // A missing or unparseable polygon raises MXFException, which gets plate context
                // added and is rethrown.
                Polygon = Utilities.StringToPoint2dCollection(plate.polygon);
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), "Plate polygon not found");
                throw;
            }
            // The first plate type with a matching id wins; if none matches, PlateTypeRef keeps
            // its previous value, null for a new plate.
            foreach (SCHEMA.PlateType type in plateList)
            {
                if (type.id == plate.plateTypeID)
                {
                    // Each plate loads its own PlateType copy; Utilities.MergePlateTypes makes
                    // equal types share one record before saving.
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
        internal void Save(ref SCHEMA.Plate plate)
        {
            plate.polygon = Utilities.Point2dCollectionToString(Polygon);
            plate.startPt = StartPt.ToString();
            // Without a type reference, plateTypeID is left untouched.
            if (PlateTypeRef != null)
                plate.plateTypeID = PlateTypeRef.Id;
        }
    }
}
