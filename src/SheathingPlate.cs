/*
 * Describes a sheathing plate by name, outline profile, optional width and height, and a reference
 * to a plate style, and moves these to and from a schema sheathing plate. Width and height carry
 * flags that record whether they were ever set, and Save passes those flags on so unset sizes are
 * marked as absent. Load looks the style up by id in a supplied list of schema styles and builds a
 * new style object for the match. Save writes back only the style's id.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class SheathingPlate : MXFElement
    {
        String _Name;
        RenviNix.Geometry.Profile _Profile;
        Double _Width;
        /// <summary>
        /// Set by the Width setter and never cleared, so any assignment, including Load copying a
        /// specified width, makes it true.
        /// </summary>
        Boolean _WidthSpecified = false;
        Double _Height;
        Boolean _HeightSpecified = false;
        SheathingPlateStyle _SheathingPlateStyleRef;

        [System.ComponentModel.Browsable(false)]
        public SheathingPlate(Document document)
            : base(document)
        {
            // Starting with an empty profile lets Save check Count without a null test.
            this.Profile = new RenviNix.Geometry.Profile();
        }

        public String Name
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Name;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Name = value;
            }
        }

        public RenviNix.Geometry.Profile Profile
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Profile;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Profile = value;
            }
        }


        public double Width
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Width;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Width = value;
                _WidthSpecified = true;
            }
        }

        public double Height
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Height;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Height = value;
                _HeightSpecified = true;
            }
        }

        public SheathingPlateStyle SheathingPlateStyleRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _SheathingPlateStyleRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _SheathingPlateStyleRef = value;
            }
        }

        internal void Load(SCHEMA.SheathingFrameSheathingPlate sheathingPlate, List<SCHEMA.SheathingPlateStyleListSheathingPlateStyle> sheathingPlateStyleList)
        {
            // With load validation off, a missing name or profile keeps the current value; for the
            // profile that is the empty one from the constructor.
            if (sheathingPlate.name != null)
                Name = sheathingPlate.name;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), "", "SheathingPlate Name not found");

            if (sheathingPlate.profile != null)
            {
                this.Profile = Utilities.StringToProfile(sheathingPlate.profile);
            }
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), "", "SheathingPlate profile not found");

            // Only specified sizes are copied, so the matching flags stay false for absent ones.
            if (sheathingPlate.widthSpecified)
                Width = sheathingPlate.width;

            if (sheathingPlate.heightSpecified)
                Height = sheathingPlate.height;

            // The first style whose id matches is loaded into a fresh object; if none matches, the
            // reference keeps its current value, which is null unless it was set earlier.
            foreach (SCHEMA.SheathingPlateStyleListSheathingPlateStyle schemaSheathingPlateStyle
                in sheathingPlateStyleList)
            {
                if (schemaSheathingPlateStyle.id == sheathingPlate.sheathingPlateStyleID)
                {
                    SheathingPlateStyleRef = new SheathingPlateStyle(OwnerDocument);
                    SheathingPlateStyleRef.Load(schemaSheathingPlateStyle);
                    break;
                }
            }
        }

        internal void Save(ref SCHEMA.SheathingFrameSheathingPlate sheathingPlate)
        {
            if (Name != null)
                sheathingPlate.name = Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), "", "SheathingPlate Name not found");

            // An empty profile counts as missing; with validation off, nothing is written for it.
            if (this.Profile.Count > 0)
                sheathingPlate.profile = Utilities.ProfileToString(this.Profile);
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), Name, "SheathingPlate Profile not found");

            // Values are written even when unset; the flags below tell the reader whether to use
            // them.
            sheathingPlate.width = Width;
            sheathingPlate.height = Height;
            sheathingPlate.heightSpecified = this._HeightSpecified;
            sheathingPlate.widthSpecified = this._WidthSpecified;
            // Without a style reference, no style id is written.
            if (SheathingPlateStyleRef != null)
                sheathingPlate.sheathingPlateStyleID = SheathingPlateStyleRef.Id;
        }

        /// <summary>
        /// Replaces any current style with a new blank one and returns it; unlike the property
        /// setter, it makes no put check.
        /// </summary>
        public SheathingPlateStyle CreateNewStyle()
        {
            _SheathingPlateStyleRef = new SheathingPlateStyle(OwnerDocument);
            return _SheathingPlateStyleRef;
        }
    }
}
