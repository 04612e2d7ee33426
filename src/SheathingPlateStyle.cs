/*
 * A sheathing plate style identified by name and thickness. Equality, hashing, cloning and the
 * shared comparer all work from those two values and ignore the Id. Load and Save copy the name,
 * thickness and Id to and from the schema style entry, and the object-typed Save override passes
 * on to the typed one.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class SheathingPlateStyle : Compactable, ICloneable
    {
        private string _Name;
        private double _Thickness;

        public SheathingPlateStyle(Document document)
            : base(document) { }

        public string Name 
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Name;
            }
            set 
            {
                OwnerDocument.PutAllowedCheck();
                _Name = value;
            }
        }

        public double Thickness
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Thickness;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Thickness = value;
            }
        }

        internal void Load(MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle sheathingPlateStyle)
        {
            if (sheathingPlateStyle.name != null)
            {
                Name = sheathingPlateStyle.name;
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(ToString(), "", "SheathingPlateStyle name not found");
            }

            Thickness = sheathingPlateStyle.thickness;

            // Id is copied from the schema so that SheathingFrame.Save can write the same style ID
            // back.
            Id = sheathingPlateStyle.id;
        }

        internal override void Save(ref object schemaElement)
        {
            // A schema object of any other type is rejected under validation and otherwise
            // ignored, with nothing written.
            if (schemaElement is MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle)
            {
                MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle SheathingPlateStyle_SchemaElement = schemaElement as MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle;
                Save(ref SheathingPlateStyle_SchemaElement);
            }
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException("SheathingPlateType Save, incompatible schema object passed.");
        }

        internal void Save(ref MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle sheathinPlateStyle)
        {
            if (Id != null)
                sheathinPlateStyle.id = Id;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException("SheathingPlateStyle Id not found");

            if (Name != null)
                sheathinPlateStyle.name = Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), this.Id, "SheathingPlateStyle Name not found");

            sheathinPlateStyle.thickness = this.Thickness;
        }

        public object Clone()
        {
            // The clone is the key copy, so it carries Name and Thickness but not this style's Id.
            return GetKey();
        }

        internal SheathingPlateStyle GetKey()
        {
            // The fields are set directly, so building a key skips the document's put checks.
            SheathingPlateStyle key = new SheathingPlateStyle(OwnerDocument);
            key._Name = this._Name;
            key._Thickness = this._Thickness;
            return key;
        }

        public override bool Equals(object obj)
        {
            SheathingPlateStyle toCompare = obj as SheathingPlateStyle;

            // A null or non-SheathingPlateStyle argument leaves toCompare null and gives false.
            return (toCompare != null && Name == toCompare.Name && Thickness == toCompare.Thickness);
        }

        public override int GetHashCode()
        {
            // A constant hash stays consistent with Equals, which ignores Id. Every style lands in
            // the same hash bucket, so hashed lookups fall back to Equals on each entry.
            return 0;
        }

        /// <summary>
        /// One shared comparer instance that orders styles by name and then by thickness.
        /// </summary>
        internal static SheathingPlateStyleComparer Comparer = new SheathingPlateStyleComparer();
    }
}
