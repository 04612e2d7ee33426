using System.ComponentModel;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// The skin element houses the front and back face elements of a wall.
    /// </summary>
    public class Skin : MXFElement
    {
        private Face _frontFace;
        private Face _backFace;
        private float _thickness;
        private string _description;
        private string _id;

        /// <summary>
        /// Initializes a new instance of the Skin class.
        /// </summary>
        /// <param name="document">The owner document.</param>
        public Skin(Document document)
            : base(document)
        {
            // Both faces always exist, so Save can test IsValid without a null check.
            FrontFace = new Face(OwnerDocument);
            BackFace = new Face(OwnerDocument);
        }

        /// <summary>
        /// This element is a collection of elements that describes the profile
        /// of the skin as a polygon. In other words, the boundaries of the
        /// skin.
        /// </summary>
        public Face FrontFace
        {
            get {
                OwnerDocument.GetAllowedCheck();
                return _frontFace; 
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _frontFace = value;
            }
        }

        /// <summary>
        /// This element is a collection of elements that describes the profile
        /// of the skin as a polygon. In other words, the boundaries of the
        /// skin.
        /// </summary>
        public Face BackFace 
        {
            get {
                OwnerDocument.GetAllowedCheck();
                return _backFace; 
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _backFace = value; 
            }
        }

        /// <summary>
        /// Indicates the thickness of the skin.
        /// </summary>
        public float Thickness
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _thickness;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _thickness = value;
            }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Load takes it from the file, and from 4R2 on Save replaces it with the id passed in.
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            internal set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Loads this object.
        /// </summary>
        /// <param name="wallSkin">The SchemaWallSkin to process.</param>
        internal void Load(SCHEMA.WallSkin wallSkin)
        {
            // Id and description are taken as they are and may be null. No validation applies to
            // them.
            Id = wallSkin.id;
            Thickness = wallSkin.thickness;
            Description = wallSkin.description;

            try
            {
                // Only the front face is required, and its absence throws only when validation on
                // load is enabled.
                if (wallSkin.FrontFace != null) FrontFace.Load(wallSkin.FrontFace.Face); else if (OwnerDocument.bValidationOnLoad) throw new MXFException("Skin Front Face not found");
            }
            catch (MXFException E)
            {
                E.AddDetail(ToString(), "FrontFace");
                throw;
            }
            // A separate try block makes the detail say which face failed. A missing back face
            // never raises an error.
            try
            {
                if (wallSkin.BackFace != null) BackFace.Load(wallSkin.BackFace.Face);
            }
            catch (MXFException E)
            {
                E.AddDetail(ToString(), "BackFace");
                throw;
            }
        }

        /// <summary>
        /// Saves this object.
        /// </summary>
        /// <param name="wallSkin">The SchemaWallSkin to process.</param>
        /// <param name="skinId">The id to give the skin.</param>
        internal void Save(ref SCHEMA.WallSkin wallSkin, string skinId)
        {
            wallSkin.thickness = Thickness;
            // The id is written only from 4R2 on. An empty skinId throws only with validation on
            // save in 5R0 or later. Between 4R2 and 5R0 the id is just left out.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R2))
            {
                if (!string.IsNullOrEmpty(skinId))
                    wallSkin.id = Id = skinId;
                else if (OwnerDocument.bValidationOnSave && OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                    throw new MXFException("Skin ID not found");
            }
            
            // The description is written only from 5R0 on and only when not empty. A null or empty
            // value leaves the schema field untouched.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
            {
                if (!string.IsNullOrEmpty(Description))
                    wallSkin.description = Description;
            }

            try
            {
                // Without validation on save, an invalid front face is left out of the output
                // rather than raising an error.
                if (FrontFace.IsValid)
                {
                    wallSkin.FrontFace = new SCHEMA.FrontFace();
                    SCHEMA.Face face = new SCHEMA.Face();
                    FrontFace.Save(ref face);
                    wallSkin.FrontFace.Face = face;
                }
                else if (OwnerDocument.bValidationOnSave)
                {
                    throw new MXFException("Skin Front Face is invalid");
                }
                // An invalid back face is always left out without any error.
                if (BackFace.IsValid)
                {
                    wallSkin.BackFace = new SCHEMA.BackFace();
                    SCHEMA.Face face = new SCHEMA.Face();
                    BackFace.Save(ref face);
                    wallSkin.BackFace.Face = face;
                }
            }
            catch (MXFException E)
            {
                // No identifier is added here. The calling wall attaches its own id when it
                // rethrows.
                E.AddDetail(ToString(), "");
                throw;
            }
        }
    }
}
