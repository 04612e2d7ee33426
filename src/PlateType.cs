using System;
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;
using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// PlateType describes a plate by quantity and shape.
    /// </summary>
    public class PlateType : Compactable, ICloneable
    {
        /// <summary>
        /// The backing field for Gauge.
        /// </summary>
        private string _Gauge;
        /// <summary>
        /// The backing field for Name.
        /// </summary>
        private string _Name;
        /// <summary>
        /// The backing field for Length.
        /// </summary>
        private float _Length;
        /// <summary>
        /// The backing field for Width.
        /// </summary>
        private float _Width;
        /// <summary>
        /// The backing field for Type.
        /// </summary>
        private MXFEnums.PlateType _Type;
        /// <summary>
        /// The backing field for TypeSpecified.
        /// </summary>
        private bool _TypeSpecified;
        /// <summary>
        /// The backing field for QuantityPerBox.
        /// </summary>
        private int _QuantityPerBox;
        /// <summary>
        /// The backing field for QuantityPerBoxSpecified.
        /// </summary>
        private bool _QuantityPerBoxSpecified;
        /// <summary>
        /// The backing field for Weight.
        /// </summary>
        private float _Weight;
        /// <summary>
        /// The backing field for WeightSpecified.
        /// </summary>
        private bool _WeightSpecified;
        /// <summary>
        /// The backing field for Cost.
        /// </summary>
        private float _Cost;
        /// <summary>
        /// The backing field for CostSpecified.
        /// </summary>
        private bool _CostSpecified;
        /// <summary>
        /// The backing field for Currency.
        /// </summary>
        private string _Currency;
        /// <summary>
        /// The backing field for Quantity.
        /// </summary>
        private int _Quantity;
        /// <summary>
        /// The backing field for QuantitySpecified.
        /// </summary>
        private bool _QuantitySpecified;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public PlateType(Document document) : base(document) { }
        /// <summary>
        /// Get/Set Gauge.
        /// </summary>
        public string Gauge
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Gauge;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Gauge = value;
            }
        }
        /// <summary>
        /// Get/Set Name.
        /// </summary>
        public string Name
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
        /// <summary>
        /// Get/Set Length.
        /// </summary>
        public float Length
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Length;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Length = value;
            }
        }
        /// <summary>
        /// Get/Set Width.
        /// </summary>
        public float Width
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
            }
        }
        /// <summary>
        /// Get/Set Type.
        /// </summary>
        public MXFEnums.PlateType Type
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Type;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Type = value;
                _TypeSpecified = true;
            }
        }
        /// <summary>
        /// Get/Set QuantityPerBox.
        /// </summary>
        public int QuantityPerBox
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _QuantityPerBox;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _QuantityPerBox = value;
                _QuantityPerBoxSpecified = true;
            }
        }
        /// <summary>
        /// Get/Set Weight.
        /// </summary>
        public float Weight
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Weight;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();

                _Weight = value;
                _WeightSpecified = true;
            }
        }
        /// <summary>
        /// Get/Set Cost.
        /// </summary>
        public float Cost
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Cost;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Cost = value;
                _CostSpecified = true;
            }
        }
        /// <summary>
        /// Get/Set Currency.
        /// </summary>
        public string Currency
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Currency;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Currency = value;
            }
        }
        /// <summary>
        /// Get/Set Quantity.
        /// </summary>
        public int Quantity
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Quantity;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();

                _Quantity = value;
                _QuantitySpecified = true;
            }
        }

        /// <summary>
        /// Load a PlateType from an MXF schema object
        /// </summary>
        /// <param name="plateType"></param>
        internal void Load(SCHEMA.PlateType plateType)
        {
            // With load validation off, a missing id, gauge or name is skipped and the field stays
            // null instead of throwing.
            if(plateType.id!=null)
                _Id = plateType.id;
            else
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "Plate Type ID not found");
            if(plateType.gauge!=null)
                _Gauge = plateType.gauge;
            else
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "Plate Type Gauge not found");
            if(plateType.name!=null)
                _Name = plateType.name;
            else
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "Plate Type Name not found");

            // Length and width are always copied; there is no specified flag for them.
            _Length = plateType.length;
            _Width = plateType.width;
            // Optional values go through the setters, which set their specified flags, so Save
            // writes them back.
            if (plateType.typeSpecified)
                Type = (MXFEnums.PlateType)plateType.type;
            if (plateType.quantityPerBoxSpecified)
                QuantityPerBox = plateType.quantityPerBox;
            if (plateType.weightSpecified)
                Weight = plateType.weight;
            if (plateType.costSpecified)
                Cost = plateType.cost;
            Currency = plateType.currency;
            if (plateType.quantitySpecified)
                Quantity = plateType.quantity;
        }
        /// <summary>
        /// Save a PlateType to an MXF schema object
        /// </summary>
        /// <param name="schemaElement"></param>
        internal override void Save(ref Object schemaElement)
        {
            if (schemaElement is SCHEMA.PlateType)
            {
                SCHEMA.PlateType element = schemaElement as SCHEMA.PlateType;
                Save(ref element);
            }
            else
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException("PlateType Save, incompatible schema object passed.");

        }
        /// <summary>
        /// Save a PlateType to an MXF schema object
        /// </summary>
        /// <param name="plateType"></param>
        internal void Save(ref SCHEMA.PlateType plateType)
        {
            if(Id!=null)
                    plateType.id = Id;
            else
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException("PlateType Id not found");
            if(Gauge!=null)
                plateType.gauge = Gauge;
            else
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException("PlateType Gauge not found");
            if(Name!=null)
                plateType.name = Name;
            else
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException("PlateType Name not found");

            plateType.length = Length;
            plateType.width = Width;
            plateType.typeSpecified = _TypeSpecified;
            // From 4R0 on, type is never written, even when set; below 4R0 it is written only if
            // specified.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                plateType.typeSpecified = false;
            if (_TypeSpecified)
                plateType.type = (SCHEMA.PlateTypeType)Type;

            // Quantity per box, weight, cost and quantity exist only from 5R1; older versions
            // leave these schema fields untouched.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_QuantityPerBoxSpecified)
                {
                    plateType.quantityPerBox = _QuantityPerBox;
                    plateType.quantityPerBoxSpecified = true;
                }
                else
                {
                    plateType.quantityPerBoxSpecified = false;
                }
            }
            
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_WeightSpecified)
                {
                    plateType.weight = _Weight;
                    plateType.weightSpecified = true;
                }
                else
                {
                    plateType.weightSpecified = false;
                }
            }
            
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_CostSpecified)
                {
                    plateType.cost = _Cost;
                    plateType.costSpecified = true;
                    // Currency is written only together with cost; a currency without a cost is
                    // dropped.
                    plateType.currency = _Currency;
                }
                else
                {
                    plateType.costSpecified = false;
                }
            }

            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                if (_QuantitySpecified)
                {
                    plateType.quantity = _Quantity;
                    plateType.quantitySpecified = true;
                }
                else
                {
                    plateType.quantitySpecified = false;
                }
            }
        }
        /// <summary>
        /// Returns true if the Gauge, Length, Width and all other PlateType related members are queal.  Other WoodMember members are disreguarded.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Ids are not compared, so two plate types with different Ids but the same data count
            // as equal.
            PlateType plateType = obj as PlateType;
            if (plateType == null)
                return false;
            return
            this.Gauge == plateType.Gauge &&
            this.Name == plateType.Name &&
            this.Length == plateType.Length &&
            this.Width == plateType.Width &&
            this.Type == plateType.Type &&
            this.QuantityPerBox == plateType.QuantityPerBox &&
            this.Weight == plateType.Weight &&
            this.Cost == plateType.Cost &&
            this.Currency == plateType.Currency &&
            this.Quantity == plateType.Quantity;
        }
        /// <summary>
        /// Returns the same hash code for every PlateType.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // A constant hash puts every plate type in one bucket, so hashed lookups fall back to
            // Equals on each entry; this stays consistent with Equals because no field can break
            // it.
            return 0;
        }
        /// <summary>
        /// Returns the PlateType's key.
        /// <note use="comments">Since PlateTypes overwrite Equals and GetHashCode by necessity, the GetKey function is added.</note>
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Clone returns a key copy, which has no Id.
            return GetKey();
        }
        /// <summary>
        /// /Returns the PlateType's key.
        /// <note use="comments">Since PlateTypes overwrite Equals and GetHashCode by necessity, the GetKey function is added.</note>
        /// </summary>
        /// <returns></returns>
        internal PlateType GetKey()
        {
            // Gauge, name, length and width are written to the fields directly, but the rest go
            // through setters, so the key marks type, box count, weight, cost and quantity as
            // specified even if the source did not.
            PlateType key = new PlateType(this.OwnerDocument);
            key._Gauge = this.Gauge;
            key._Name = this.Name;
            key._Length = this.Length;
            key._Width = this.Width;
            key.Type = this.Type;
            key.QuantityPerBox = this.QuantityPerBox;
            key.Weight = this.Weight;
            key.Cost = this.Cost;
            key.Currency = this.Currency;
            key.Quantity = this.Quantity;
            return key;
        }
        /// <summary>
        /// The default PlateTypeComparer. Used to speed up searching.
        /// </summary>
        internal static PlateTypeComparer Comparer = new PlateTypeComparer();
    }
}
