/*
 * Reads and writes one window of a window list and builds copies of it for comparison. Load fills
 * the Id, profile and sizes from the schema, and Save writes them back with their Specified flags.
 * Both handle SizeType only from 4R6 on. GetKey makes a new Window carrying every compared value
 * but no Id.
 */
using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a LormeNix Window. This object is obsolete as of MXF_Version_0R19 is replaced by WindowList. 
    /// </summary>
    public class Window : Opening
    {
        #region public methods

        /// <summary>
        /// Window object constructor.
        /// </summary>
        /// <param name="document">Document object to which current Window object belongs to.</param>
		[System.ComponentModel.Browsable(false)]
        public Window(Document document) : base(document)
        {
        }

        #endregion

        #region internal methods

        internal void Load(RenviNix.MXF.SCHEMA.WindowListWindow window)
        {
			if (window.id != null)
				_Id = window.id;
			else if (OwnerDocument.bValidationOnLoad)
				throw new MXFException(ToString(), "", "Window ID not found");

            if (window.profile != null)
			{
				// The profile text is parsed into a Profile. A missing profile keeps the empty
				// Profile made by the base constructor.
				Profile = Utilities.StringToProfile(window.profile);
			}
			else if (OwnerDocument.bValidationOnLoad)
				throw new MXFException(ToString(), "", "Window Profile not found");                

			Name = window.name;
			Type = window.type;
			// Width and Height are set only when the schema marks them, so their Specified flags
			// otherwise stay false from the constructor.
			if (window.widthSpecified)
				Width = window.width;
			
			if (window.heightSpecified)
				Height = window.height;

		    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
		    {
		        if (window.sizeTypeSpecified)
		            SizeType = (MXFEnums.OpeningSizeType) window.sizeType;
		    }
        }


		internal override void Save(ref Object schemaElement)
        {
			// The base Save takes an untyped element; this cast hands it to the typed overload
			// below.
			RenviNix.MXF.SCHEMA.WindowListWindow schemaWindow = schemaElement as RenviNix.MXF.SCHEMA.WindowListWindow;
			Save(ref schemaWindow);
        }

        private void Save(ref RenviNix.MXF.SCHEMA.WindowListWindow window)
		{
			if (Id != null)
				window.id = Id;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), "", "Window ID not found");
			
			// An empty profile counts as missing.
			if (Profile.Count > 0)
				window.profile = Utilities.ProfileToString(Profile);
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), "", "Window Profile not found");
				
			window.name = Name;
			window.type = Type;
			
			// Width and height are always copied, and their flags decide whether the schema
			// includes them.
			window.width = Width;
			window.widthSpecified = WidthSpecified;
				
			window.height = Height;
			window.heightSpecified = HeightSpecified;

			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
			{
				if (SizeTypeSpecified)
				{
					window.sizeType = (SCHEMA.WindowListWindowSizeType) SizeType;
					window.sizeTypeSpecified = true;
				}
				else
					window.sizeTypeSpecified = false;
			}
        }

        internal override Opening GetKey()
        {
            Window key = new Window(OwnerDocument);
            
            key.Name = this.Name;
			key.Type = this.Type;
			// The Width, Height and SizeType setters set their flags to true. Each flag is
			// therefore copied after its value, to restore the source's real state.
			key.Width = this.Width;
			key.WidthSpecified = this.WidthSpecified;
			key.Height = this.Height;
			key.HeightSpecified = this.HeightSpecified;
			// A new Profile is built from this one, so the key does not hold this window's Profile
			// object.
			key.Profile = new RenviNix.Geometry.Profile(this.Profile);
			key.SizeType = this.SizeType;
			key.SizeTypeSpecified = this.SizeTypeSpecified;

            return key;
        }

        #endregion

		internal static WindowComparer Comparer = new WindowComparer();
    }
}
