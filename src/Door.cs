/*
 * Door converts a door entry of the schema's DoorList into an Opening and back. Load and Save
 * treat the ID and the profile as required only when the document's validation flag is on. Name
 * and type are copied as they are, while width and height travel together with their specified
 * flags. Size type is handled only for documents at version 4R6 or later. GetKey builds a detached
 * Door for comparison, and Comparer is a single shared DoorComparer.
 */
using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a LormeNix Door, an entry of the DoorList (written from MXF_Version_4R1).
    /// </summary>
    public class Door : Opening
    {
        #region public methods

        /// <summary>
        /// Door object constructor.
        /// </summary>
        /// <param name="document">Document object to which current Door object belongs to.</param>
		[System.ComponentModel.Browsable(false)]
        public Door(Document document) : base(document)
        {
        }

        #endregion

        #region internal methods

        internal void Load(RenviNix.MXF.SCHEMA.DoorListDoor door)
        {
			// A null id leaves the Id unchanged unless validation on load is on.
			if (door.id != null)
				_Id = door.id;
			else if (OwnerDocument.bValidationOnLoad)
				throw new MXFException(ToString(), "", "Door ID not found");

            if (door.profile != null)
			{
				Profile = Utilities.StringToProfile(door.profile);
			}
			else if (OwnerDocument.bValidationOnLoad)
				throw new MXFException(ToString(), "", "Door Profile not found");                

			Name = door.name;
			Type = door.type;
			if (door.widthSpecified)
				Width = door.width;
			
			if (door.heightSpecified)
				Height = door.height;

		    // Size type is ignored for documents older than 4R6, even if the file holds one.
		    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
		    {
		        // This enum cast maps by numeric value.
		        if (door.sizeTypeSpecified)
		            SizeType = (MXFEnums.OpeningSizeType) door.sizeType;
		    }
        }


		/// <summary>
		/// Expects a DoorListDoor. Any other object type gives null here.
		/// </summary>
		internal override void Save(ref Object schemaElement)
        {
			RenviNix.MXF.SCHEMA.DoorListDoor schemaDoor = schemaElement as RenviNix.MXF.SCHEMA.DoorListDoor;
			Save(ref schemaDoor);
        }

        private void Save(ref RenviNix.MXF.SCHEMA.DoorListDoor door)
		{
			if (Id != null)
				door.id = Id;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), "", "Door ID not found");
			
			// An empty profile leaves door.profile unset.
			if (Profile.Count > 0)
				door.profile = Utilities.ProfileToString(Profile);
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), "", "Door Profile not found");
				
			door.name = Name;
			door.type = Type;
			
			door.width = Width;
			// Width is always copied, and its flag goes with it, so an unset width stays marked
			// unset.
			door.widthSpecified = WidthSpecified;
				
			door.height = Height;
			door.heightSpecified = HeightSpecified;

			// Below 4R6, sizeTypeSpecified is left untouched.
			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
			{
				if (SizeTypeSpecified)
				{
					door.sizeType = (SCHEMA.DoorListDoorSizeType) SizeType;
					door.sizeTypeSpecified = true;
				}
				else
					door.sizeTypeSpecified = false;
			}
        }

        internal override Opening GetKey()
        {
            // The key copies every field Save writes except Id.
            Door key = new Door(OwnerDocument);
            
            key.Name = this.Name;
			key.Type = this.Type;
			key.Width = this.Width;
			key.WidthSpecified = this.WidthSpecified;
			key.Height = this.Height;
			key.HeightSpecified = this.HeightSpecified;
			// Copies the profile, so changes to the key do not affect this door.
			key.Profile = new RenviNix.Geometry.Profile(this.Profile);
			key.SizeType = this.SizeType;
			key.SizeTypeSpecified = this.SizeTypeSpecified;

            return key;
        }

        #endregion

		internal static DoorComparer Comparer = new DoorComparer();
    }
}
