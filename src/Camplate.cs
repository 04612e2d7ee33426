/*
 * A plate variant that holds a polygon and a nailing pattern as 2D point collections, read from
 * and written to a schema camplate as strings through the shared point-list conversions. Load also
 * finds the camplate's plate type by id in the supplied schema list and attaches a freshly loaded
 * copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.MXF.SCHEMA;
using RenviNix.Geometry;
using MXFSchema = RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
  public class Camplate : Plate
  {
    private PrimitiveCollection<Point2d> _Polygon;
    private PrimitiveCollection<Point2d> _NailingPattern;

    [Browsable(false)]
    public Camplate(Document document)
      : base(document)
    {
      Polygon = new PrimitiveCollection<Point2d>();
      _NailingPattern = new PrimitiveCollection<Point2d>();
    }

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
    /// String view of the same points that NailingPatternPointsCollection exposes: reading converts
    /// the collection to text, and assigning parses the text into a new collection.
    /// </summary>
    public string NailingPattern
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return Utilities.Point2dCollectionToString(_NailingPattern);
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _NailingPattern = Utilities.StringToPoint2dCollection(value);
      }
    }
    
    public PrimitiveCollection<Point2d> NailingPatternPointsCollection
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _NailingPattern;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _NailingPattern = value;
      }
    }

    internal void Load(MXFSchema.Camplate camplate, List<MXFSchema.PlateType> plateList)
    {
      int iTemp = 0;
      // A start point that is not an integer is only an error under load validation; otherwise
      // StartPt keeps its earlier value.
      if (Int32.TryParse(camplate.startPt, out iTemp)) StartPt = iTemp;
      else if(OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), "", "Camplate start point not found");

      // Load polygon points
      try
      {
        Polygon = Utilities.StringToPoint2dCollection(camplate.polygon);
      }
      catch (MXFException ex)
      {
        ex.AddDetail(ToString(), "Camlate polygon not found");
        throw;
      }

      // Find the plate type with the id
      PlateType platetype;
      // The first schema plate type whose id matches is loaded into a new PlateType; with no
      // match, PlateTypeRef is left unchanged.
      foreach (MXFSchema.PlateType p in plateList)
      {
        if (p.id == camplate.plateTypeID)
        {
          platetype = new PlateType(OwnerDocument);
          platetype.Load(p); 
          PlateTypeRef = platetype;
          break;
        }
      }

      NailingPattern = camplate.nailingPattern;
    }

    internal void Save(ref MXFSchema.Camplate camplate)
    {
      camplate.startPt = StartPt.ToString();
      camplate.polygon = Utilities.Point2dCollectionToString(Polygon);
      // The plate type id is only written when a plate type is attached, so otherwise the schema
      // field keeps what the caller passed in.
      if (PlateTypeRef != null)
        camplate.plateTypeID = PlateTypeRef.Id;
      camplate.nailingPattern = NailingPattern;


    }



  }
}
