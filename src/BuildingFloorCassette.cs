/*
 * Links a floor cassette to a position in a building and converts that link to and from its schema
 * element. Load resolves the schema's FloorCassetteID through a map of already loaded cassettes
 * and then reads the position. Save turns the referenced cassette back into its ID through the
 * reverse map and writes the position. Both properties pass through the owning document's get and
 * put checks.
 */
using System;
using System.Collections.Generic;
 
namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a LormeNix BuildingFloorCassette. 
    /// </summary>
    public class BuildingFloorCassette : MXFElement
    {
	#region member variables

		private FloorCassette _FloorCassetteRef;
		private Position _PositionRef;
		
	#endregion


	#region public methods

        /// <summary>
        /// BuildingFloorCassette object constructor.
        /// </summary>
        /// <param name="document">Document object to which current BuildingFloorCassette object belongs to.</param>
		public BuildingFloorCassette(Document document) : base(document)
        {
            // The defaults give both references an object before any Load. A default FloorCassette
            // is not a key in the save map, though, so saving an instance that was never loaded
            // throws under save validation.
            FloorCassetteRef = new FloorCassette(OwnerDocument);
            PositionRef = new Position(OwnerDocument);
        }

	#endregion


	#region public properties

		/// <summary>
		/// Gets or sets FloorCassetteRef.
		/// </summary>
		public FloorCassette FloorCassetteRef
		{
			get { OwnerDocument.GetAllowedCheck(); return _FloorCassetteRef; }
			set { OwnerDocument.PutAllowedCheck(); _FloorCassetteRef = value; }
		}

		/// <summary>
		/// Gets or sets PositionRef.
		/// </summary>
		public Position PositionRef
		{
			get { OwnerDocument.GetAllowedCheck(); return _PositionRef; }
			set { OwnerDocument.PutAllowedCheck(); _PositionRef = value; }
		}

	#endregion


	#region internal methods

	
	    internal void Load(RenviNix.MXF.SCHEMA.BuildingBuildingFloorCassette buildingFloorCassette, Dictionary<String, FloorCassette> floorCassetteMap)
        {
			// The map is keyed by cassette ID. A null map, a null ID or an unknown ID leaves
			// FloorCassetteRef at its current value, unless validation on load is on.
			if (floorCassetteMap != null && buildingFloorCassette.FloorCassetteID != null && floorCassetteMap.ContainsKey(buildingFloorCassette.FloorCassetteID))
			{
				FloorCassetteRef = floorCassetteMap[buildingFloorCassette.FloorCassetteID];
			}
			else
			{
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), buildingFloorCassette.FloorCassetteID, "BuildingFloorCassette ID not found in the FloorCassetteList");
			}
						
            try
			{
				// A fresh Position replaces the current one before loading, so nothing from an
				// earlier position carries over.
				PositionRef = new Position(OwnerDocument);
				PositionRef.Load(buildingFloorCassette.Position);
			}
			catch(MXFException ex)
			{
				// Adds this element and the cassette ID to the exception, and the bare throw
				// rethrows it with its original stack.
				ex.AddDetail(ToString(), buildingFloorCassette.FloorCassetteID);
				throw;
			}
        }

        internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingFloorCassette buildingFloorCassette, Dictionary<FloorCassette, String> floorCassetteMap)
		{
			// The reverse map is keyed by the cassette object itself and gives back the ID to
			// write.
			if (floorCassetteMap != null && FloorCassetteRef != null && floorCassetteMap.ContainsKey(FloorCassetteRef))
			{
				buildingFloorCassette.FloorCassetteID = floorCassetteMap[FloorCassetteRef];
			}
			else
			{
				if (OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), "", "Building Floor Cassette ID not found");
			}

			try
			{
				RenviNix.MXF.SCHEMA.Position schemaPosition = new RenviNix.MXF.SCHEMA.Position();
				PositionRef.Save(ref schemaPosition);
				buildingFloorCassette.Position = schemaPosition;
			}
			catch(MXFException ex)
			{
				// FloorCassetteID here is the value just written above, or whatever the caller's
				// schema object already held when the lookup failed.
				ex.AddDetail(ToString(), buildingFloorCassette.FloorCassetteID);
				throw;
			}
        }

	#endregion
    }
}
