using System;

namespace RenviNix.MXF
{
    /// <summary>
    /// PlateTypeQuantity - Specifies quantity plate type on a structural member
    /// </summary>
    public class PlateTypeQuantity : MXFElement
    {
        /// <summary>
        /// Constructor for PlateTypeQuantity
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public PlateTypeQuantity(Document document) : base(document) { }

        private string _PlateTypeId;
        /// <summary>
        /// Reference to a PlateType
        /// </summary>
        public string PlateTypeId
        {
            get { OwnerDocument.GetAllowedCheck(); return _PlateTypeId; }
            set { OwnerDocument.PutAllowedCheck(); _PlateTypeId = value; }
        }

        private int _Quantity = 0;
        /// <summary>
        /// Number of individual plates of this type added to a Structural Member
        /// </summary>
        public int Quantity
        {
            get { OwnerDocument.GetAllowedCheck(); return _Quantity; }
            set { OwnerDocument.PutAllowedCheck(); _Quantity = value; }
        }
        #region Schema IO Methods

        internal void Load(SCHEMA.PlateTypeQuantity plateTypeQuantity)
        {
            // The fields are set directly, so Load needs no write permission; a missing ID is
            // allowed only with validation off.
            if (plateTypeQuantity.plateTypeID != null)
                _PlateTypeId = plateTypeQuantity.plateTypeID;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), "", "Plate Type ID not found");

            _Quantity = plateTypeQuantity.quantity;

        }

        internal void Save(ref SCHEMA.PlateTypeQuantity plateTypeQuantity)
        {
            // Versions earlier than 5R1 write nothing, leaving the schema object's fields at their
            // defaults.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                // These go through the getters, so saving needs the document to have reads
                // enabled.
                plateTypeQuantity.plateTypeID = PlateTypeId;
                plateTypeQuantity.quantity = Quantity;
            }
        }
        #endregion
    }
}
