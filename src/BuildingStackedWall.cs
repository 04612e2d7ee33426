using System.Xml.Serialization;
using RenviNix.MXF.SCHEMA;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;
using System.Collections.Generic;
namespace RenviNix.MXF
{
	/// <summary>
    /// The BuildingStackedWall Element describes the position of a stacked wall assembly within a Building Instance. It references a stacked wall.  
    /// </summary>
    public class BuildingStackedWall : MXFElement
    {
        private Position _positionField = null;
	    
        /// <summary>
        /// Gets or sets a reference to the Position element that describes the position of the stacked wall assembly.
        /// </summary>
        public Position Position
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _positionField;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _positionField = value;
            }
        }

        private StackedWall _stackedWallField = null;
	    
        /// <summary>
        /// Gets or sets a reference to the StackedWall element.
        /// </summary>
        public StackedWall StackedWall
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _stackedWallField;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _stackedWallField = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public BuildingStackedWall(Document document) : base(document)
        {
            // Only the position is created up front; StackedWall stays null until Load resolves it
            // or a caller assigns it.
            _positionField = new Position(document);
        }

        /// <summary>
        /// The stacked wall is resolved by stackedWall_ID through the map; with validation on load
        /// off, an empty ID or an unknown ID leaves the reference unresolved instead of failing.
        /// </summary>
        internal void Load(BuildingBuildingStackedWall buildingStackedWall, IDictionary<string, StackedWall> stackedWallMap)
        {
            this.Position = new Position(this.OwnerDocument);
            this.Position.Load(buildingStackedWall.Position);

            if (string.IsNullOrEmpty(buildingStackedWall.stackedWall_ID))
            {
                if (this.OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "Invalid stacked wall ID.");
            }
            else
            {
                // TryGetValue writes straight into the backing field, so the assignment skips
                // PutAllowedCheck; on a miss it sets the field to null.
                if (stackedWallMap == null || !stackedWallMap.ContainsKey(buildingStackedWall.stackedWall_ID) ||
                    !stackedWallMap.TryGetValue(buildingStackedWall.stackedWall_ID, out this._stackedWallField))
                {
                    if (this.OwnerDocument.bValidationOnLoad)
                        throw new MXFException(this.ToString(), "", "No stacked wall exists.");
                }
            }
        }

        /// <summary>
        /// The map goes from each StackedWall instance to the ID it is written under, so the
        /// reference must be the same object that was registered in the map.
        /// </summary>
        internal void Save(ref BuildingBuildingStackedWall buildingStackedWall, IDictionary<StackedWall, string> stackedWallMap)
        {
            try
            {
                SCHEMA.Position pos = new SCHEMA.Position();
                this.Position.Save(ref pos);
                buildingStackedWall.Position = pos;
            }
            catch (MXFException e)
            {
                // At this point stackedWall_ID may still hold whatever the caller passed in, since
                // the ID is only written after the position.
                e.AddDetail(this.ToString(), buildingStackedWall.stackedWall_ID);
                throw;
            }

            // When the wall is unset or not in the map and validation on save is off,
            // stackedWall_ID is left as it was passed in.
            if (this.StackedWall != null && stackedWallMap.ContainsKey(this.StackedWall))
                buildingStackedWall.stackedWall_ID = stackedWallMap[this.StackedWall];
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), "BuildingStackedWall.Save()", "Not a valid stacked wall.");
        }
    }
}
