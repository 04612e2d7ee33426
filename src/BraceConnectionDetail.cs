/*
 * Holds a code and description pair for a brace connection detail and copies it to and from the
 * schema object of the same kind. Load and Save use the backing fields directly, while the public
 * properties go through the owner document's get and put checks. Equality rests on the code and
 * description alone. GetKey builds a detached copy of those two values, and together with the
 * static comparer this lets the document keep these details in its keyed dictionary.
 */
namespace RenviNix.MXF
{
    public class BraceConnectionDetail : Compactable, System.ICloneable
    {        
        public BraceConnectionDetail(Document document)
            : base(document)
        {
        }

        #region Schema IO Methods
        internal void Load(SCHEMA.MxfBraceConnectionDetail schemaBraceConnectionDetail)
        {
            // A null schema object throws only when load validation is on.
            if (object.ReferenceEquals(schemaBraceConnectionDetail, null))
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), "", "Invalid schema object.");
            }

            // Assigns the fields rather than the properties, so loading does not depend on the
            // document's put flag.
            _Code = schemaBraceConnectionDetail.code;
            _Description = schemaBraceConnectionDetail.description;
        }

        internal void Save(ref SCHEMA.MxfBraceConnectionDetail schemaBraceConnectionDetail)
        {
            if (object.ReferenceEquals(schemaBraceConnectionDetail, null))
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), "", "Invalid schema object.");
            }

            // Code is required: a null or empty code throws under save validation, and otherwise
            // it is copied across.
            if (System.String.IsNullOrEmpty(_Code))
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), this.Id, "Invalid code.");
            }
            else
                schemaBraceConnectionDetail.code = _Code;

            // The id comes from Id, so it is written even when the code check was skipped.
            schemaBraceConnectionDetail.id = Id;

            // An empty description leaves the schema field as it was rather than writing an empty
            // string.
            if (!System.String.IsNullOrEmpty(_Description))
                schemaBraceConnectionDetail.description = _Description;
        }

        /// <summary>
        /// Untyped entry point that forwards only when the element is a MxfBraceConnectionDetail;
        /// for any other element it throws under save validation and otherwise does nothing.
        /// </summary>
        internal override void Save(ref object schemaElement)
        {
            if (schemaElement is SCHEMA.MxfBraceConnectionDetail)
            {
                SCHEMA.MxfBraceConnectionDetail schemaBraceConnectionDetail = schemaElement as SCHEMA.MxfBraceConnectionDetail;
                Save(ref schemaBraceConnectionDetail);
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException("TimberSection Save, incompatible schema object passed.");
            }
        }
        #endregion

        #region Properties
        private string _Code = string.Empty;
        public string Code
        {
            get { OwnerDocument.GetAllowedCheck(); return _Code; }
            set { OwnerDocument.PutAllowedCheck(); _Code = value; }
        }

        private string _Description = string.Empty;
        public string Description
        {
            get { OwnerDocument.GetAllowedCheck(); return _Description; }
            set { OwnerDocument.PutAllowedCheck(); _Description = value; }
        }
        #endregion

        #region Methods
        // Override the Object.Equals(object o) method:
        public override bool Equals(object obj)
        {
            // If this and obj do not refer to the same type, then they are not equal. 
            if (obj is BraceConnectionDetail)
            {
                BraceConnectionDetail detail = obj as BraceConnectionDetail;

                // If all of the elements of this are equal to the 
                // corresponding elements in the passed in detail.
                if (_Code.Equals(detail._Code))
                {
                    if (_Description.Equals(detail._Description))
                    {
                        // detail and this are equal.
                        return true;
                    }
                }
            }
            // At this point, detail and this are not equal.
            return false;
        }
   
        public override int GetHashCode()
        {
            // Every instance returns the same hash, which stays consistent with Equals because
            // equal details always share it; hash-based lookups then rely on Equals alone.
            return 0;
        }
   
        // ICompare - Clone the BraceConnectionDetail, create a key for it
        public object Clone()
        {
            // The clone carries only the code and description that GetKey copies.
            return GetKey();
        }

        public BraceConnectionDetail GetKey()
        {
            // The key belongs to the same document but is not added to any collection here.
            BraceConnectionDetail key = new BraceConnectionDetail(OwnerDocument);
            key._Code = _Code;
            key._Description = _Description;

            return key;
        }   
        #endregion

        #region Comparer
        /// <summary>
        /// Shared by the document's BraceConnectionDetails dictionary, which is built with this
        /// comparer.
        /// </summary>
        internal static BraceConnectionDetailComparer Comparer = new BraceConnectionDetailComparer();
        #endregion
    }
}
