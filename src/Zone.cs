/*
 * Represents a building zone with a type, a description and a border made of surfaces, and
 * converts it to and from a schema zone. Load resolves each border entry's surface id through a
 * map from id to Surface. Save does the reverse with a map from Surface to id, and gives the zone
 * a fresh id from a number the caller supplies. A missing type, border or surface raises an error
 * only when the relevant validation flag is on.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class Zone : MXFElement
    {
        /// <summary>
        /// Holds the Surface objects taken from the load map, not copies of them.
        /// </summary>
        ObjectCollection<Surface> _border;
        string _id;
        MXFEnums.ZoneType _type;
        string _description;

        [System.ComponentModel.Browsable(false)]
        public Zone(Document document)
            : base(document)
        {
            _border = new ObjectCollection<Surface>(document);
        }

        //Collection of references to surfaces that represent the zone border
        public ObjectCollection<Surface> Border
        {
            get { return _border; }
            set { _border = value; }
        }

        public string Id
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _id;
            }

            // Only Load and Save set the id, through this private setter.
            private set
            {
                OwnerDocument.PutAllowedCheck();
                _id = value;
            }
        }

        public MXFEnums.ZoneType Type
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

        public string Description
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _description;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _description = value;
            }
        }

        internal void Load(SCHEMA.BuildingZone zone, Dictionary<string, Surface> surfaceMap)
        {
            if (!String.IsNullOrEmpty(zone.id))
                Id = zone.id;
            else if (OwnerDocument.bValidationOnLoad)
                throw (new MXFException("Zone ID not found"));

            if (zone.type != SCHEMA.ZoneListZoneType.ZoneListZoneType_None)
            {
                Type = (MXFEnums.ZoneType)zone.type;
            }
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), "", "Zone type not found");
            }

            // Description is copied even when it is null.
            Description = zone.description;

            // An empty border is checked before the loop, since the loop would otherwise just add
            // nothing.
            if (zone.Border.Count == 0 && OwnerDocument.bValidationOnLoad)
                throw new MXFException("Zone", zone.id, "Zone without border");

            Surface surface;
            foreach (SCHEMA.ZoneBorder border in zone.Border)
            {
                // A null map, a null surface id or an unknown id all count as a missing surface;
                // with validation off, that entry is skipped and the rest still load.
                if (surfaceMap != null && border.surfaceID != null && surfaceMap.ContainsKey(border.surfaceID))
                {
                    surface = surfaceMap[border.surfaceID];
                    Border.CreateItem(surface);
                }
                else
                {
                    if (OwnerDocument.bValidationOnLoad)
                        throw new MXFException("Zone", border.surfaceID, "Border not found in SurfaceList");
                }
            }
        }

        internal void Save(ref SCHEMA.BuildingZone zone, int zoneNumber, Dictionary<Surface, string> surfaceMap)
        {
            // The id is rebuilt on each save from the number, so 3 gives "ZONE3", and it is copied
            // back so this object matches what was written; any loaded id is replaced.
            zone.id = System.String.Format("ZONE{0}", zoneNumber);
            Id = zone.id;

            if (Type != MXFEnums.ZoneType.ZoneListZoneType_None)
            {
                zone.type = (SCHEMA.ZoneListZoneType)Type;
            }
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), "", "Zone type not found");
            }

            zone.description = Description;

            if (Border.GetItemCount() == 0 && OwnerDocument.bValidationOnSave)
                throw new MXFException("Zone", zone.id, "Zone without border");

            // A new border list replaces the schema's, so only surfaces found in the map appear in
            // it.
            zone.Border = new List<SCHEMA.ZoneBorder>();
            SCHEMA.ZoneBorder schemaBorder;
            foreach (Surface surface in Border)
            {
                if (surfaceMap != null && surfaceMap.ContainsKey(surface))
                {
                    schemaBorder = new SCHEMA.ZoneBorder();
                    schemaBorder.surfaceID = surfaceMap[surface];
                    zone.Border.Add(schemaBorder);
                }
                else
                {
                    if (OwnerDocument.bValidationOnSave)
                        throw new MXFException("Zone border not found in surface list");
                }
            }
        }
    }
}
