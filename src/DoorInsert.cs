/*
 * Links a position to a door for one insert, reading it from and writing it to the schema door
 * insert record. Load builds the position from the record and resolves the door by matching doorID
 * against the supplied door list, loading a fresh Door from the first match. Save writes the
 * door's id and the position back. Both methods add this element and the door id to any
 * MXFException before rethrowing it.
 */
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// Reference to a door and position
    /// </summary>
    public class DoorInsert : MXFElement
    {
        /// <summary>
        /// Constructor for DoorInsert
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public DoorInsert(Document document)
            : base(document)
        {
            // Both references start as fresh objects, so neither is null before Load runs.
            PositionRef = new Position(OwnerDocument);
            DoorRef = new Door(OwnerDocument);
        }

        private Position _PositionRef;
        public Position PositionRef
        {
            get { OwnerDocument.GetAllowedCheck(); return _PositionRef; }
            set { OwnerDocument.PutAllowedCheck(); _PositionRef = value; }
        }

        private Door _DoorRef;
        public Door DoorRef
        {
            get { OwnerDocument.GetAllowedCheck(); return _DoorRef; }
            set { OwnerDocument.PutAllowedCheck(); _DoorRef = value; }
        }


        internal void Load(SCHEMA.DoorInsertListDoorInsert doorInsert,
            List<SCHEMA.DoorListDoor> doorList)
        {
            //@ A DoorInsert contains a Position, so PositionRef
            //@ will always be assigned
            try
            {
                // Replaces the constructor's Position; these setters need the document's put flag
                // to be enabled.
                PositionRef = new Position(OwnerDocument);
                PositionRef.Load(doorInsert.Position);

                //@ DoorRef is dynamically linked to a door instance
                //@ that will already be assigned
                foreach (SCHEMA.DoorListDoor schemaDoor in doorList)
                {
                    // Only the first door with a matching id is used, and with no match DoorRef
                    // keeps its previous value.
                    if (schemaDoor.id == doorInsert.doorID)
                    {
                        DoorRef = new Door(OwnerDocument);
                        DoorRef.Load(schemaDoor);
                        break;
                    }
                }
            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), doorInsert.doorID);
                throw;
            }


        }

        internal void Save(ref SCHEMA.DoorInsertListDoorInsert doorInsert)
        {

            // With a null door id the schema doorID is left unset, and the save stops only under
            // save validation.
            if (DoorRef.Id != null)
            {
                doorInsert.doorID = DoorRef.Id;
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), "", "Door ID not found");
            }


            try
            {
                // The position is written into a new schema object and attached afterwards, so a
                // failure in PositionRef.Save leaves doorInsert.Position unchanged.
                SCHEMA.Position position = new SCHEMA.Position();
                PositionRef.Save(ref position);
                doorInsert.Position = position;
            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), doorInsert.doorID);
                throw;
            }
        }
    }
}
