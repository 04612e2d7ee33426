/*
 * Describes a timber section by species, grade, height and thickness, plus optional material,
 * profile, density, treatment and stock lengths, and moves it to and from a schema timber section.
 * Load fills the fields and builds one StockLength per schema entry. Save writes them back,
 * writing material, profile and the stock length list only from format version 5R0 on, and density
 * and treatment only from 5R1 on. Errors from stock lengths get this section's type and id added
 * before being rethrown. Equals, a constant hash code, GetKey and the static Comparer let sections
 * be compared and used as keys, and GetKey also serves as the clone.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class TimberSection : Compactable, ICloneable
    {
        ObjectCollection<StockLength> _stockLengthList;
        string _species;
        string _grade;
        float _height;
        float _thickness;
        RenviNix.Geometry.Profile _profile;
        string _material;
        float _density;
        /// <summary>
        /// Set only by the Density setter; Save writes density only when this is true.
        /// </summary>
        Boolean _densitySpecified;
        string _treatment;
        /// <summary>
        /// Set by any Treatment assignment, even null, so a treatment loaded from the file is
        /// written again on save for 5R1 and later.
        /// </summary>
        Boolean _treatmentSpecified;

        [System.ComponentModel.Browsable(false)]
        public TimberSection(Document document)
            : base(document)
        {
            // Only the stock length list is created here; the profile starts null, which Save and
            // Equals allow for.
            _stockLengthList = new ObjectCollection<StockLength>(document);
        }

        /// <summary>
        /// Unlike the other properties, this makes no document check and can be replaced freely.
        /// </summary>
        public ObjectCollection<StockLength> StockLengthList
        {
            get { return _stockLengthList; }
            set { _stockLengthList = value; }
        }

        public string Species
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _species;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _species = value;
            }
        }

        public string Grade
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _grade;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _grade = value;
            }
        }

        public float Height
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _height;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _height = value;
            }

        }

        public float Thickness
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _thickness;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _thickness = value;
            }
        }

        public RenviNix.Geometry.Profile Profile
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _profile;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _profile = value;
            }
        }

        public string Material
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _material;
            }
            set
            {
                // The put check is skipped when there is no owner document; Treatment does the
                // same.
                if(OwnerDocument != null )
                    OwnerDocument.PutAllowedCheck();
                _material = value;
            }
        }

        public float Density
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _density;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _density = value;
                _densitySpecified = true;
            }
        }

        public string Treatment
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _treatment;
            }
            set
            {
                if(OwnerDocument != null )
                    OwnerDocument.PutAllowedCheck();
                _treatment = value;
                _treatmentSpecified = true;
            }
        }

        internal void Load(SCHEMA.TimberSection timberSection)
        {
            // Empty strings count as missing, the same as null, for id, grade and species.
            if (!String.IsNullOrEmpty(timberSection.id))
                _Id = timberSection.id;
            else if (OwnerDocument.bValidationOnLoad)
                throw (new MXFException(ToString(), "", "Timber Section ID not found"));

            if (!String.IsNullOrEmpty(timberSection.grade))
                _grade = timberSection.grade;
            else if (OwnerDocument.bValidationOnLoad)
                throw (new MXFException(ToString(), timberSection.id, "Timber Section Grade not found"));

            if (!String.IsNullOrEmpty(timberSection.species))
                _species = timberSection.species;
            else if (OwnerDocument.bValidationOnLoad)
                throw (new MXFException(ToString(), timberSection.id, "Timber Section Species not found"));

            // Height and thickness are copied straight to the fields, so, like id, grade and
            // species, they bypass the put check, while the optional values below go through their
            // setters.
            _height = timberSection.height;
            _thickness = timberSection.thickness;            

            // Optional values are set only when present, so the specified flags stay false for an
            // absent density or treatment.
            if (!String.IsNullOrEmpty(timberSection.material))
                Material = timberSection.material;
            if (!String.IsNullOrEmpty(timberSection.profile))
                this.Profile = Utilities.StringToProfile(timberSection.profile);
            if (timberSection.densitySpecified)
                Density = timberSection.density;
            if (!String.IsNullOrEmpty(timberSection.treatment))
                Treatment = timberSection.treatment;

            // Any MXFException from a stock length gets this section's type name and id added,
            // then is rethrown with throw; so the original stack trace survives.
            try
            {
                StockLength stockLength;
                foreach (SCHEMA.StockLength schemaStockLength in timberSection.StockLengthList)
                {
                    stockLength = new StockLength(OwnerDocument);
                    stockLength.Load(schemaStockLength);
                    // Items are added to whatever the list already holds.
                    StockLengthList.CreateItem(stockLength);
                }
            }
            catch (MXFException me)
            {
                me.AddDetail(this.ToString(), timberSection.id);
                throw;
            }
            
        }

        internal override void Save(ref Object schemaElement)
        {
            // Dispatches the base-typed save; other schema types are ignored unless save
            // validation is on.
            if (schemaElement is SCHEMA.TimberSection)
            {
                SCHEMA.TimberSection schemaTimberSection = schemaElement as SCHEMA.TimberSection;
                Save(ref schemaTimberSection);                
            }
            else if(OwnerDocument.bValidationOnSave)
                throw new MXFException("TimberSection Save, incompatible schema object passed.");
        }

        internal void Save(ref SCHEMA.TimberSection timberSection)
        {
            // Failures here report only a message, without the element name and id that Load's
            // errors carry.
            if (!String.IsNullOrEmpty(Id))
                timberSection.id = Id;
            else if(OwnerDocument.bValidationOnSave)
                throw (new MXFException("TimberSection Id not found"));

            if (!String.IsNullOrEmpty(Species))
                timberSection.species = Species;
            else if(OwnerDocument.bValidationOnSave)
                throw (new MXFException("TimberSection Species not found"));

            if (!String.IsNullOrEmpty(Grade))
                timberSection.grade = Grade;
            else if(OwnerDocument.bValidationOnSave)
                throw (new MXFException("TimberSection Grade not found"));

            timberSection.height = Height;
            timberSection.thickness = Thickness;

            // Below 5R0, material and profile are left off even if they are set.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
            {
                if (Material != null && Material != "")
                    timberSection.material = Material;

                if (this.Profile != null && this.Profile.Count > 0)
                    timberSection.profile = Utilities.ProfileToString(this.Profile);

            }

            // Below 5R1, density and treatment and their specified flags are not touched on the
            // schema object.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_densitySpecified)
                {
                    timberSection.density = Density;
                    timberSection.densitySpecified = true;
                }
                else
                {
                    timberSection.densitySpecified = false;
                }
            }

            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_treatmentSpecified)
                {
                    timberSection.treatment = Treatment;
                    timberSection.treatmentSpecified = true;
                }
                else
                {
                    timberSection.treatmentSpecified = false;
                }
            }

            // The list is written only when it has items and the version is at least 5R0; a new
            // list replaces whatever the schema object held.
            if (StockLengthList.GetItemCount() > 0 && OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
            {
                timberSection.StockLengthList = new List<SCHEMA.StockLength>();

                try
                {
                    SCHEMA.StockLength schemaStockLength;
                    foreach (StockLength stockLength in StockLengthList)
                    {
                        schemaStockLength = new SCHEMA.StockLength();

                        stockLength.Save(ref schemaStockLength);

                        timberSection.StockLengthList.Add(schemaStockLength);
                        
                    }
                }
                catch (MXFException me)
                {
                    // Stock length errors on save get the same added detail as on load, using the
                    // id just written.
                    me.AddDetail(this.ToString(), timberSection.id);
                    throw;
                }
            }
        }

        #region object override

        public override bool Equals(object obj)
        {
            TimberSection p = obj as TimberSection;

            if (p == null)
                return false;

            // Material, density, treatment and the specified flags take no part in equality;
            // Profile is compared with the != operator.
            if(Grade != p.Grade 
                || Height != p.Height 
                || Species != p.Species 
                || Thickness != p.Thickness
                || this.Profile != p.Profile)
                return false;

            if (!(StockLengthList.GetItemCount() == p.StockLengthList.GetItemCount()))
                return false;

            // Each stock length here needs some item in the other list that is not != to it, and
            // the counts must match; one item there can match several here, so with equal counts
            // {A, A} against {A, B} returns true.
            bool Found = false;

            foreach (StockLength SL1 in StockLengthList)
            {
                Found = false;

                foreach (StockLength SL2 in p.StockLengthList)
                {
                    if (SL2 != SL1)
                        continue;

                    Found = true;
                    break;
                }

                if (!Found)
                    return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Every section hashes to 0, leaving hash-based collections to rely on Equals.
            return 0;
        }

    	#endregion object override

        #region ICloneable Members

        public object Clone()
        {
            // GetKey does not copy the Id, so the clone carries none from this instance.
            return GetKey();
        }

        #endregion

        /// <summary>
        /// The key copies every value, and it is the key that AssignIDs saves. The profile and the
        /// stock length collection are shared with the original.
        /// </summary>
        internal TimberSection GetKey()
        {
            // Values are read through the getters, so the get check runs on this instance.
            TimberSection newTimberSection = new TimberSection(OwnerDocument);

            newTimberSection._grade = Grade;
            newTimberSection._species = Species;
            newTimberSection._height = Height;
            newTimberSection._thickness = Thickness;
            newTimberSection._material = Material;
            newTimberSection._profile = Profile;
            newTimberSection._density = _density;
            newTimberSection._densitySpecified = _densitySpecified;
            newTimberSection._treatment = _treatment;
            newTimberSection._treatmentSpecified = _treatmentSpecified;
            newTimberSection._stockLengthList = StockLengthList;

            return newTimberSection;
        }

        /// <summary>
        /// One comparer shared by every TimberSection.
        /// </summary>
        internal static TimberSectionComparer Comparer = new TimberSectionComparer();
    }
}
