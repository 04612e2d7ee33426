/*
 * Maps one building entity between the in-memory document model and a serialized schema
 * BuildingEntity. Load copies the schema object into the properties, and Save writes them back
 * into a schema object the caller supplies. Each optional value has a private Specified flag that
 * only its setter raises, so a value absent on load stays absent on save. Every property read or
 * write first calls the owning document's get or put check, and the nested Position is loaded and
 * saved through its own Load and Save.
 */
using System;
using System.ComponentModel;

namespace RenviNix.MXF
{
    public class Entity : MXFElement
    {
        /// <summary>
        /// Created in the constructor and replaced with a fresh instance on every Load.
        /// </summary>
        private Position _position;
        private MXFEnums.EntityType _type;
        private float _length;
        private float _width;
        /// <summary>
        /// Each Specified flag starts false and is raised only by the matching setter; Save reads
        /// it to decide whether to emit the value. Setting Width to 0 still counts as specified.
        /// </summary>
        private bool _WidthSpecified;
        private float _depth;
        private bool _DepthSpecified;
        private string _description;
        private bool _DescriptionSpecified;
        private int _ply;
        private bool _PlySpecified;
        private string _referenceObjectID;
        private bool _ReferenceObjectIDSpecified;
        private MXFEnums.EntityOrientation _orientation;
        private bool _OrientationSpecified;

        [Browsable(false)]
        public Entity(Document document)
            : base(document)
        {
            // Goes through the setter, so the document's put check already runs during
            // construction.
            this.Position = new Position(document);
        }

        public Position Position
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _position;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _position = value;
            }
        }

        public MXFEnums.EntityType Type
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

        public float Length
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _length;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _length = value;
            }
        }

        public float Width
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _width;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _width = value;
                _WidthSpecified = true;
            }
        }

        public float Depth
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _depth;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _depth = value;
                _DepthSpecified = true;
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
                _DescriptionSpecified = true;
            }
        }

        public int Ply
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _ply;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _ply = value;
                _PlySpecified = true;
            }
        }

        public string ReferenceObjectID
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _referenceObjectID;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _referenceObjectID = value;
                _ReferenceObjectIDSpecified = true;
            }
        }

        public MXFEnums.EntityOrientation Orientation
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _orientation;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _orientation = value;
                _OrientationSpecified = true;
            }
        }

        internal void Load(MXF.SCHEMA.BuildingEntity entity)
        {
            // The enum cast relies on the schema enum and MXFEnums.EntityType sharing numeric
            // values. An Unknown type is skipped, or rejected when the document validates on load.
            if (entity.type != MXF.SCHEMA.EntityListEntityType.Unknown)
            {
                Type = (MXFEnums.EntityType)entity.type;
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(this.ToString(), "", "Entity type not found");
            }

            // Length has no Specified flag and is always copied, even when the schema holds only
            // its default.
            Length = entity.length;
            // Optional values are copied only when the schema flags them, so the local flags are
            // raised only for values present in the source.
            if (entity.descriptionSpecified)
                Description = entity.description;
            if (entity.widthSpecified)
                Width = entity.width;
            if (entity.depthSpecified)
                Depth = entity.depth;
            if (entity.plySpecified)
                Ply = entity.ply;
            if (entity.referenceObjectIDSpecified)
                ReferenceObjectID = entity.referenceObjectID;
            if (entity.orientationSpecified)
                Orientation = (MXFEnums.EntityOrientation)entity.orientation;
            // A new Position replaces the one built in the constructor before loading, so no
            // earlier coordinates survive.
            Position = new Position(OwnerDocument);
            Position.Load(entity.Position);
        }

        internal void Save(ref MXF.SCHEMA.BuildingEntity entity)
        {
            // With validation on save turned off, an Unknown type leaves entity.type as the caller
            // set it.
            if (this.Type != MXFEnums.EntityType.Unknown)
            {
                entity.type = (MXF.SCHEMA.EntityListEntityType)Type;
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(this.ToString(), "", "Entity type not found");
            }

            entity.length = Length;

            // Each optional block either writes the value and sets its schema flag or clears the
            // flag, so a reused schema object does not keep a value from an earlier save.
            if (_DescriptionSpecified)
            {
                entity.description = Description;
                entity.descriptionSpecified = true;
            }
            else
            {
                entity.descriptionSpecified = false;
            }

            if (_WidthSpecified)
            {
                entity.width = Width;
                entity.widthSpecified = true;
            }
            else
            {
                entity.widthSpecified = false;
            }

            if (_DepthSpecified)
            {
                entity.depth = Depth;
                entity.depthSpecified = true;
            }
            else
            {
                entity.depthSpecified = false;
            }

            if (_PlySpecified)
            {
                entity.ply = Ply;
                entity.plySpecified = true;
            }
            else
            {
                entity.plySpecified = false;
            }

            if (_OrientationSpecified)
            {
                entity.orientation = (MXF.SCHEMA.EntityListEntityOrientation)Orientation;
                entity.orientationSpecified = true;
            }
            else
            {
                entity.orientationSpecified = false;
            }

            if (_ReferenceObjectIDSpecified)
            {
                entity.referenceObjectID = ReferenceObjectID;
                entity.referenceObjectIDSpecified = true;
            }
            else
            {
                entity.referenceObjectIDSpecified = false;
            }

            // Position errors are annotated with this entity and its reference ID and then
            // rethrown. entity.Position is assigned only after the save succeeds.
            try
            {
                MXF.SCHEMA.Position position = new MXF.SCHEMA.Position();
                Position.Save(ref position);
                entity.Position = position;
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), entity.referenceObjectID);
                throw;
            }
        }
    }
}
