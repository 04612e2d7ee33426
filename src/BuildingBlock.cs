/*
 * Links a building-block record to a shared Block, an optional ReferenceLevel and its own
 * Position, and converts between it and the schema record. Load resolves the record's text IDs
 * through maps from ID to object, and Save turns the objects back into IDs through maps going the
 * other way, so both maps must cover the same blocks and levels. Missing or unknown references
 * throw MXFException only when the owner document's load or save validation flag is set; otherwise
 * the reference is left as it was.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace RenviNix.MXF
{
    public class BuildingBlock : MXFElement
    {
        private RenviNix.MXF.Position _positionField;

        /// <summary>
        /// Starts null and is set only through the block map in Load or through the setter.
        /// </summary>
        private RenviNix.MXF.Block _blockField;

        private RenviNix.MXF.ReferenceLevel _levelField;

        [Browsable(false)]
        public BuildingBlock(Document document) : base(document)
        {
            _positionField = new Position(document);
        }

        public Position Position
        {
            get { OwnerDocument.GetAllowedCheck(); return _positionField; }
            set { OwnerDocument.PutAllowedCheck(); _positionField = value; }
        }

        public Block Block
        {
            get { OwnerDocument.GetAllowedCheck(); return _blockField; }
            set { OwnerDocument.PutAllowedCheck(); _blockField = value; }
        }

        public ReferenceLevel Level
        {
            get { OwnerDocument.GetAllowedCheck(); return _levelField; }
            set { OwnerDocument.PutAllowedCheck(); _levelField = value; }
        }

        /// <summary>
        /// Under validation an empty block ID is rejected; otherwise it is tolerated and Block
        /// stays unchanged. The level ID is optional and is checked only when present.
        /// </summary>
        internal void Load(RenviNix.MXF.SCHEMA.BuildingBuildingBlock buildingBlock, System.Collections.Generic.IDictionary<string, Block> blockMap, System.Collections.Generic.IDictionary<string, ReferenceLevel> levelMap)
        {
            if (string.IsNullOrEmpty(buildingBlock.blockID))
            {
                if (OwnerDocument.bValidationOnLoad) 
                    throw new MXFException(this.ToString(), "", "Invalid block ID.");
            }
            else
            {
                // ContainsKey runs first, so TryGetValue is reached only for a present key and
                // never overwrites the field with null on a miss.
                if (blockMap == null || !blockMap.ContainsKey(buildingBlock.blockID) || 
                    !blockMap.TryGetValue(buildingBlock.blockID, out _blockField))
                {
                    if (OwnerDocument.bValidationOnLoad)
                        throw new MXFException(this.ToString(), "", "No block exists.");
                }
            }

            if (!string.IsNullOrEmpty(buildingBlock.level_ID) && (levelMap == null ||
                !levelMap.ContainsKey(buildingBlock.level_ID) 
                || !levelMap.TryGetValue(buildingBlock.level_ID, out _levelField)))
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "No level exists.");

            }

            // A new Position replaces the one from the constructor, so values from an earlier load
            // do not carry over.
            this.Position = new Position(this.OwnerDocument);
            this.Position.Load(buildingBlock.Position);
        }

        internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingBlock buildingBlock, 
                            System.Collections.Generic.IDictionary<Block, string> blockMap, 
                            System.Collections.Generic.IDictionary<ReferenceLevel, string> levelMap)
        {
            if (this.Block != null && blockMap.ContainsKey(this.Block)) 
                buildingBlock.blockID = blockMap[this.Block];
            else if (OwnerDocument.bValidationOnSave) 
                throw new MXFException(ToString(), "BuildingBlock.Save()", "Not a valid block.");

            // A null Level writes no level ID, but a non-null one must be in the map.
            if (this.Level != null)
            {
                if (levelMap.ContainsKey(this.Level)) 
                    buildingBlock.level_ID = levelMap[this.Level];
                else if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), "BuildingBlock.Save()", "Not a valid level.");
            }

            try
            {
                SCHEMA.Position position = new RenviNix.MXF.SCHEMA.Position();
                this.Position.Save(ref position);
                buildingBlock.Position = position;
            }
            catch (MXFException ex)
            {
                // blockID was written above, so the added detail names the block whose position
                // failed to save.
                ex.AddDetail(this.ToString(), buildingBlock.blockID);
                throw;
            }
        }
    }
}
