/*
 * Links a brace connection to its connection detail and an optional count of fixings, and loads
 * both from and saves both to schema objects. Load finds the detail by matching the schema's
 * detail id against a list of schema details, and builds a fresh detail from the match; Save
 * writes back that detail's Id. A flag records whether the fixing count was ever given, so an
 * absent count is not written out as zero. Equality, hashing and cloning let instances act as
 * keys, and the static Comparer is available to callers.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class BraceConnection : Compactable, ICloneable
    {
        BraceConnectionDetail _BraceConnectionDetail = null;

        int _NumFixings = 0;
        Boolean _NumFixingsSpecified = false;

        /// <summary>
        /// A single comparer instance shared by every BraceConnection.
        /// </summary>
        internal static BraceConnectionComparer Comparer = new BraceConnectionComparer();

        /// <summary>
        /// A default detail is created here, so ConnectionDetail is never null right after
        /// construction; Load clears it before looking the detail up.
        /// </summary>
        public BraceConnection(Document document) : base(document) 
        {
            _BraceConnectionDetail = new BraceConnectionDetail(document);
        }

        internal void Load(SCHEMA.MxfBraceConnection schemaBraceConnection, List<SCHEMA.MxfBraceConnectionDetail> braceConnectionDetails)
        {
            // A null schema object leaves this instance unchanged, including the default detail
            // from the constructor, unless load validation throws.
            if (object.ReferenceEquals(schemaBraceConnection, null))
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), Id, "Not a valid schema object.");
            }
            else
            {
                // Cleared so that the null check below can tell whether the lookup found a match;
                // with validation off, a failed lookup leaves the detail null.
                _BraceConnectionDetail = null;
                // The first detail whose id equals the connection's detail id wins; later
                // duplicates are ignored.
                foreach (SCHEMA.MxfBraceConnectionDetail aux in braceConnectionDetails)
                {
                    if (aux.id.Equals(schemaBraceConnection.connectionDetailID))
                    {
                        BraceConnectionDetail objAux = new BraceConnectionDetail(OwnerDocument);
                        objAux.Load(aux);
                        ConnectionDetail = objAux;
                        break;
                    }
                }
                if (object.ReferenceEquals(ConnectionDetail, null))
                {
                    if (OwnerDocument.bValidationOnLoad)
                        throw new MXFException(this.ToString(), Id, "Connection detail does not found");
                }
                // TryParse sets the count to 0 on failure, so a missing or non-numeric value such
                // as null or "x" gives 0 and not specified, while "4" gives 4 and specified.
                if (Int32.TryParse(schemaBraceConnection.numberOfFixings, out _NumFixings))
                    _NumFixingsSpecified = true;
                else
                    _NumFixingsSpecified = false;
            }
        }

        internal void Save(ref SCHEMA.MxfBraceConnection schemaBraceConnection)
        {
            // Reads the field, not the property, so no get check is made here.
            if (object.ReferenceEquals(_BraceConnectionDetail, null))
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(this.ToString(), Id, "Not a valid brace connection detail.");
            }
            else
            {
                schemaBraceConnection.connectionDetailID = _BraceConnectionDetail.Id;
            }
            schemaBraceConnection.id = this.Id;
            // When no count was given, numberOfFixings on the schema object is left as it was.
            if (_NumFixingsSpecified)
            {
                schemaBraceConnection.numberOfFixings = System.String.Format("{0}", _NumFixings);
            }
        }

        internal override void Save(ref Object schemaElement)
        {
            // Entry point used through the base type; any other schema type is ignored unless save
            // validation is on.
            if (schemaElement is SCHEMA.MxfBraceConnection)
            {
                SCHEMA.MxfBraceConnection schemaBraceConnection = schemaElement as SCHEMA.MxfBraceConnection;
                Save(ref schemaBraceConnection);
            }
            else if(OwnerDocument.bValidationOnSave)
                throw new MXFException("BraceConnection Save, incompatible schema object passed.");
        }

        /// <summary>
        /// Compares the fixing count and the detail, but not the specified flag or Id. Two null
        /// details are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is BraceConnection)
            {
                BraceConnection buc = obj as BraceConnection;

                if (_NumFixings.Equals(buc._NumFixings))
                {
                    return Object.Equals(_BraceConnectionDetail, buc._BraceConnectionDetail);
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Every instance hashes to 0, so hash-based collections fall back to Equals for every
            // lookup, which keeps hashing consistent with it.
            return 0;
        }

        #region ICloneable Members

        public object Clone()
        {
            // Returns a new instance from GetKey; the detail object is shared with this one, not
            // copied.
            return GetKey();
        }

        #endregion

        public BraceConnection GetKey()
        {
            // The new instance's constructor makes a default detail, which the assignment below
            // replaces with this one's detail.
            BraceConnection buc = new BraceConnection(OwnerDocument);

            buc._NumFixings = _NumFixings;
            buc._BraceConnectionDetail = _BraceConnectionDetail;
            buc._NumFixingsSpecified = _NumFixingsSpecified;

            return buc;
        }

        public BraceConnectionDetail ConnectionDetail
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _BraceConnectionDetail;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _BraceConnectionDetail = value;
            }
        }

        public int NumFixings
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _NumFixings;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _NumFixings = value;
                // Any assignment, even 0, marks the count as given, so Save writes it.
                _NumFixingsSpecified = true;
            }
        }
    }
}
