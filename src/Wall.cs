/*
 * Maps one wall between the SCHEMA serialization type and the document's object model. Load copies
 * the scalar fields, then builds a Skin, WallPlate, WindowInsert or DoorInsert for each schema
 * entry and adds it to the matching collection. Save reverses this, renumbering the wall and its
 * skins from the caller's wall number. Usage type and bearing class are read and written only for
 * version 4R6 and later; window and door inserts are written only for 4R1 and later. Any
 * MXFException raised while handling child elements gets this wall's description and id added as
 * detail, then is rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// This element represents a wall, built from skins, wall plates and
    /// window and door inserts.
    /// </summary>
    public class Wall : MXFElement
    {
        private ObjectCollection<Skin> _skins;
        private ObjectCollection<WallPlate> _wallPlates;
        private float _overallThickness;
        /// <summary>
        /// Set only by the UsageType setter, so Save writes a usage type only after it has been
        /// assigned, either directly or by Load when the schema had one.
        /// </summary>
        private bool _usageTypeSpecified;
        private bool _bearingClassSpecified;
        /// <summary>
        /// Passed through unchanged on Load and Save.
        /// </summary>
        private string _type; //qualifier

        /// <summary>
        /// The collection of windows.
        /// </summary>
        private ObjectCollection<WindowInsert> _windowInserts;
        /// <summary>
        /// The collection of doors.
        /// </summary>
        private ObjectCollection<DoorInsert> _doorInserts;

        private string _id;

        /// <summary>
        /// Returned by the getter even if never assigned, but Save does not emit this default
        /// unless _usageTypeSpecified is set.
        /// </summary>
        private MXFEnums.WallUsageType _usageType = MXFEnums.WallUsageType.Other;
        /// <summary>
        /// The wall bearing class.
        /// </summary>
        private MXFEnums.WallBearingClass _bearingClass = MXFEnums.WallBearingClass.NonBearing;

        [Browsable(false)]
        public Wall(Document document)
            : base(document)
        {
            // The four collections are created here and have private setters, so in this class
            // they are never replaced and their getters do not return null.
            Skins = new ObjectCollection<Skin>(OwnerDocument);
            WallPlates = new ObjectCollection<WallPlate>(OwnerDocument);
            WindowInserts = new ObjectCollection<WindowInsert>(OwnerDocument);
            DoorInserts = new ObjectCollection<DoorInsert>(OwnerDocument);
        }

        /// <summary>
        /// The wall usage type.
        /// </summary>
        public MXFEnums.WallUsageType UsageType
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _usageType;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _usageType = value;
                // Marks the value for output by Save; nothing here clears the flag once it is set.
                _usageTypeSpecified = true;
            }
        }

        /// <summary>
        /// The bearing class of the wall.
        /// </summary>
        public MXFEnums.WallBearingClass BearingClass
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _bearingClass;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _bearingClass = value;
                // Same pattern as UsageType: assigning the property is what makes Save emit it.
                _bearingClassSpecified = true;
            }
        }

        /// <summary>
        /// Skins of wall section
        /// </summary>
        public ObjectCollection<Skin> Skins
        {
            get
            {
                return _skins;
            }

            private set
            {
                _skins = value;
            }
        }

        /// <summary>
        /// Wall Plates of wall section
        /// </summary>
        public ObjectCollection<WallPlate> WallPlates
        {
            get
            {
                return _wallPlates;
            }

            private set
            {
                _wallPlates = value;
            }
        }

        /// <summary>
        /// The overall thickness of the wall. This is the same as adding up the
        /// skin thicknesses and the wall plate depths.
        /// </summary>
        public float OverallThickness
        {
            // A stored value, not computed from Skins or WallPlates; keeping it consistent is up
            // to the caller.
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _overallThickness;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _overallThickness = value;
            }
        }

        /// <summary>
        /// Wall section type
        /// </summary>
        public string Type
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _type;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _type = value;
            }
        }

        /// <summary>
        /// Wall windows.
        /// </summary>
        public ObjectCollection<WindowInsert> WindowInserts
        {
            get
            {
                return _windowInserts;
            }

            private set
            {
                _windowInserts = value;
            }
        }

        /// <summary>
        /// Wall doors.
        /// </summary>
        public ObjectCollection<DoorInsert> DoorInserts
        {
            get
            {
                return _doorInserts;
            }

            private set
            {
                _doorInserts = value;
            }
        }

        public string Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        /// <summary>
        /// Loads this object.
        /// </summary>
        /// <param name="schemaWall">The SchemaWall to process.</param>
        /// <param name="root">The Root to process.</param>
        internal void Load(SCHEMA.Wall schemaWall, Mxf root)
        {
            OverallThickness = schemaWall.overallThickness;
            // A missing id throws only when validation on load is enabled; otherwise Id stays
            // unassigned.
            if (schemaWall.id != null) Id = schemaWall.id; else if (OwnerDocument.bValidationOnLoad) throw new MXFException("Wall id not found");
            Type = schemaWall.type;
            // Assigning through the properties also sets the Specified flags, so values present in
            // the file are written again on save.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                //  Wall UsageType
                if (schemaWall.usageTypeSpecified)
                    UsageType = (MXFEnums.WallUsageType)schemaWall.usageType;
                // Wall BearingClass
                if (schemaWall.bearingClassSpecified)
                    BearingClass = (MXFEnums.WallBearingClass)schemaWall.bearingClass;
            }
            try
            {
                // An empty skin list is rejected only under validation on load; skins are still
                // added in file order.
                if (schemaWall.SkinList.Count < 1 && OwnerDocument.bValidationOnLoad) throw new MXFException("Skin list is empty");
                foreach (SCHEMA.WallSkin skin in schemaWall.SkinList)
                {
                    Skin newSkin = new Skin(OwnerDocument);
                    newSkin.Load(skin);
                    // Each child is fully loaded before it is added, so a failing Load leaves it
                    // out of the collection.
                    Skins.CreateItem(newSkin);
                }

                foreach (SCHEMA.WallPlate wallPlate in schemaWall.WallPlateList)
                {
                    WallPlate newWallPlate = new WallPlate(OwnerDocument);
                    newWallPlate.Load(wallPlate);
                    WallPlates.CreateItem(newWallPlate);
                }

                foreach (SCHEMA.WindowInsertListWindowInsert windowInsert in schemaWall.WindowInsertList)
                {
                    WindowInsert wi = new WindowInsert(OwnerDocument);
                    // Each window insert is loaded against the root's WindowList, and each door
                    // insert below against the root's DoorList.
                    wi.Load(windowInsert, root.WindowList);
                    WindowInserts.CreateItem(wi);
                }

                foreach (SCHEMA.DoorInsertListDoorInsert doorInsert in schemaWall.DoorInsertList)
                {
                    DoorInsert di = new DoorInsert(OwnerDocument);
                    di.Load(doorInsert, root.DoorList);
                    DoorInserts.CreateItem(di);
                }
            }
            catch (MXFException E)
            {
                // Catches failures from this wall and its children, adds this wall's description
                // and schema id, and rethrows with the original stack.
                E.AddDetail(ToString(), schemaWall.id);
                throw;
            }
        }

        /// <summary>
        /// Saves this object.
        /// </summary>
        /// <param name="schemaWall">The SchemaWall to process.</param>
        /// <param name="wallNumber">The number used to build the wall id.</param>
        internal void Save(ref SCHEMA.Wall schemaWall, int wallNumber)
        {
            // The id is rebuilt from wallNumber on every save, overwriting any id read by Load;
            // for example, wallNumber 3 gives "W3".
            schemaWall.id = String.Format("W{0}", wallNumber);
            // Id is updated before the skins are saved, because their ids are built from it.
            Id = schemaWall.id;
            schemaWall.overallThickness = OverallThickness;
            schemaWall.type = Type;

            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                // Wall UsageType
                if (_usageTypeSpecified)
                {
                    // Model and schema enums are converted by their underlying numeric value, so
                    // both must keep the same numbering.
                    schemaWall.usageType = (SCHEMA.WallUsageType)_usageType;
                    schemaWall.usageTypeSpecified = true;
                }
                // Wall BearingClass
                if (_bearingClassSpecified)
                {
                    schemaWall.bearingClass = (SCHEMA.WallBearingClass)_bearingClass;
                    schemaWall.bearingClassSpecified = true;
                }
            }

            try
            {
                // Checked before SkinList is replaced, so under validation on save a wall with no
                // skins throws before the schema list is modified.
                if (Skins.GetItemCount() < 1 && OwnerDocument.bValidationOnSave) throw new MXFException("Building Wall Skin not found");
                // A new list is always assigned, even when empty, unlike the plate and insert
                // lists below.
                schemaWall.SkinList = new List<SCHEMA.WallSkin>();
                int skinNumber = 0;
                foreach (Skin skin in Skins)
                {
                    SCHEMA.WallSkin wallSkin = new SCHEMA.WallSkin();
                    // Skin ids follow their position in the collection, so the wall "W3" gives
                    // "W3_S0", "W3_S1" and so on; Skin.Save writes this id only for version 4R2
                    // and later.
                    skin.Save(ref wallSkin, Id + "_S" + skinNumber);
                    schemaWall.SkinList.Add(wallSkin);
                    skinNumber++;
                }

                // WallPlateList is assigned only when there are plates; otherwise the list already
                // on the passed schemaWall is left untouched.
                if (WallPlates.GetItemCount() > 0)
                {
                    schemaWall.WallPlateList = new List<SCHEMA.WallPlate>();
                    foreach (WallPlate wallPlate in WallPlates)
                    {
                        SCHEMA.WallPlate schemaWallPlate = new SCHEMA.WallPlate();
                        wallPlate.Save(ref schemaWallPlate);
                        schemaWall.WallPlateList.Add(schemaWallPlate);
                    }
                }
                // Before 4R1 the window and door inserts are not written, and no exception is
                // raised for them.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R1))
                {
                    // As with wall plates, each insert list is assigned only when its collection
                    // is non-empty.
                    if (WindowInserts.GetItemCount() > 0)
                    {
                        schemaWall.WindowInsertList = new List<SCHEMA.WindowInsertListWindowInsert>();
                        foreach (WindowInsert wi in WindowInserts)
                        {
                            SCHEMA.WindowInsertListWindowInsert schemaWindowInsert = new SCHEMA.WindowInsertListWindowInsert();
                            wi.Save(ref schemaWindowInsert);
                            schemaWall.WindowInsertList.Add(schemaWindowInsert);
                        }
                    }

                    if (DoorInserts.GetItemCount() > 0)
                    {
                        schemaWall.DoorInsertList = new List<SCHEMA.DoorInsertListDoorInsert>();
                        foreach (DoorInsert di in DoorInserts)
                        {
                            SCHEMA.DoorInsertListDoorInsert schemaDoorInsert = new SCHEMA.DoorInsertListDoorInsert();
                            di.Save(ref schemaDoorInsert);
                            schemaWall.DoorInsertList.Add(schemaDoorInsert);
                        }
                    }
                }
            }
            catch (MXFException E)
            {
                // Uses the id just generated above, so detail from a failed save names the new "W"
                // id rather than the one loaded from the file.
                E.AddDetail(ToString(), schemaWall.id);
                throw;
            }
        }
    }
}
