/*
 * file: MetalMember.cs
 *
 * Class MetalMember represents MetalMember in MxfStructureLibrary, supporting classes are in the same file
 * 
 * 
 * */
using System;
using System.Collections.Generic;
using RenviNix.Geometry;
using RenviNix.MXF.SCHEMA;

// ReSharper disable InconsistentNaming
namespace RenviNix.MXF
{
    /// <summary>
    /// A metal member made of a type string, a 2D polygon, an optional angle and a list of z
    /// positions, converted to and from a schema MemberListMetalMember.
    /// </summary>
    public class MetalMember : MXFElement
    {
        //Members
        private PrimitiveCollection<float> _zPositions;
        private PrimitiveCollection<Point2d> _Polygon;
        private string _Type;
        private float _Angle;
        private bool angleSpecified;

        //Methods

        ////constructor
        [System.ComponentModel.Browsable(false)]
        public MetalMember(Document document)
            : base(document)
        {
            // Both collections are assigned through their setters, so the put check already runs
            // here. Load then appends z positions into the empty collection.
            zPositions = new PrimitiveCollection<float>();
            Polygon = new PrimitiveCollection<Point2d>();
        }

        ////public methods, property getter/setters
        public PrimitiveCollection<float> zPositions
        {
            get { OwnerDocument.GetAllowedCheck(); return _zPositions; }
            set { OwnerDocument.PutAllowedCheck(); _zPositions = value; }
        }
        public PrimitiveCollection<Point2d> Polygon
        {
            get { OwnerDocument.GetAllowedCheck(); return _Polygon; }
            set { OwnerDocument.PutAllowedCheck(); _Polygon = value; }
        }
        public string Type
        {
            get { OwnerDocument.GetAllowedCheck(); return _Type; }
            set { OwnerDocument.PutAllowedCheck(); _Type = value; }
        }
        public float Angle
        {
            get { OwnerDocument.GetAllowedCheck(); return _Angle; }
            set { OwnerDocument.PutAllowedCheck(); _Angle = value; angleSpecified = true; }
        }


        internal void Load(MemberListMetalMember metalMember)
        {
            //MetalMember:Attribute:metalType 
            if (metalMember.type != null) Type = metalMember.type;
            else if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), "", "Metal Member Type not found");
            
            //MetalMember:Attribute:polygon 
            try
            { 
                // The polygon string is parsed into a new collection that replaces the one from
                // the constructor. A parse failure gets this member's type attached as detail
                // before it is rethrown.
                Polygon = Utilities.StringToPoint2dCollection(metalMember.polygon);
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), metalMember.type);
                throw;
            }

            //MetalMember:Attribute:angle 
            if (metalMember.angleSpecified) Angle = metalMember.angle;

            //MetalMember:Attribute:zPositionList 
            try
            {
                if (metalMember.zPositionLists != null)
                {
                    // A present but empty z-position list is rejected only under load validation.
                    // The throw sits inside the try, so it also gets this element's detail.
                    // Positions are otherwise appended in source order.
                    if (metalMember.zPositionLists.zPosition.Count < 1 && OwnerDocument.bValidationOnLoad) throw new MXFException("Metal Member Z Position list is empty");
                    foreach (float aPosition in metalMember.zPositionLists.zPosition)
                    {
                        zPositions.AddItem(aPosition);
                    }
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "");
                throw;
            }
        }

        internal void Save(ref MemberListMetalMember metalMember)
        {
            //MetalMember:Attribute:metalType 
            if (Type != null) metalMember.type = Type;
            else if (OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), "", "Metal Member Type not found");

            //MetalMember:Attribute:polygon 
            metalMember.polygon = Utilities.Point2dCollectionToString(Polygon);

            //MetalMember:Attribute:angle 
            if (angleSpecified)
            {
                //Need to Set this flag to true for cases where this flag is checked after aAngle is assigned
                metalMember.angle = Angle;
                // angleSpecified becomes true only through the Angle setter, so a loaded member
                // keeps the angle optional exactly as it was in the source.
                metalMember.angleSpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                metalMember.angleSpecified = false;
            }

            //MetalMember:Attribute:zPositionList 
            try
            {
                // With no z positions, zPositionLists on the schema object is left as it was,
                // unless save validation is on, in which case saving fails.
                if (zPositions.GetItemCount() > 0)
                {
                    metalMember.zPositionLists = new zPositionList();
                    metalMember.zPositionLists.zPosition = new List<float>();
                    foreach (float zPosition in zPositions)
                    {
                        metalMember.zPositionLists.zPosition.Add(zPosition);
                    }
                }
                else if (OwnerDocument.bValidationOnSave)
                {
                    throw new MXFException("Metal Member Z Position list is empty");
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "");
                throw;
            }
        }
    }
}
