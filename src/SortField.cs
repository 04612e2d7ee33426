/*
 * Describes one sort key of a sorted cut, made of a field name, a sort order, a filter switch and
 * optional minimum and maximum bounds, and copies it to and from the schema sort field. Each bound
 * has a private specified flag that only its setter raises. Load relies on that flag to keep an
 * absent bound absent, and Save uses it to set the schema's matching specified flag. All
 * properties go through the document's get and put checks, so Load needs put enabled and Save
 * needs get enabled.
 */
using RenviNix.MXF;
using System.Linq;

namespace RenviNix.MXF
{
    /// <summary>
    /// Sorting criteria for filter by specific or all different input field values, 
    /// e.g. cutMember, panel, panelItem, etc.
    /// </summary>
    public class SortField : MXFElement
    {
        /// <summary>
        /// Constructor for SortField
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public SortField(Document document) : base(document) { }

        private string _Name;
        public string Name
        {
            get { OwnerDocument.GetAllowedCheck(); return _Name; }
            set { OwnerDocument.PutAllowedCheck(); _Name = value; }
        }

        private MXFEnums.Order _Order;
        public MXFEnums.Order Order
        {
            get { OwnerDocument.GetAllowedCheck(); return _Order; }
            set { OwnerDocument.PutAllowedCheck(); _Order = value; }
        }

        private bool _Filter = false;
        public bool Filter
        {
            get { OwnerDocument.GetAllowedCheck(); return _Filter; }
            set { OwnerDocument.PutAllowedCheck(); _Filter = value; }
        }

        private float _MinimumValue;
        /// <summary>
        /// Starts false and is never cleared once a value has been set.
        /// </summary>
        private bool minimumValueSpecified;
        public float MinimumValue
        {
            get { OwnerDocument.GetAllowedCheck(); return _MinimumValue; }
            set { OwnerDocument.PutAllowedCheck(); _MinimumValue = value; minimumValueSpecified = true; }
        }

        private float _MaximumValue;
        private bool maximumValueSpecified;
        public float MaximumValue
        {
            get { OwnerDocument.GetAllowedCheck(); return _MaximumValue; }
            set { OwnerDocument.PutAllowedCheck(); _MaximumValue = value; maximumValueSpecified = true; }
        }

        internal void Load(SCHEMA.SortedCutSortField sortField)
        {
            if (sortField.name != null)
                this.Name = sortField.name;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), "", "Sort Field Name not found");

            // ogNone counts as a missing order; any other value is cast to the library enum, which
            // assumes both enums share underlying values.
            if (sortField.order != SCHEMA.SortedCutSortFieldOrder.ogNone)
                this.Order = (MXFEnums.Order)sortField.order;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), "", "Sort Field Order not found");

            this.Filter = sortField.filter;

            // Bounds are copied only when the schema marks them as specified. For example,
            // maximumValueSpecified true with maximumValue 12.5 sets MaximumValue to 12.5 and
            // raises the flag, while an unspecified minimum leaves MinimumValue at 0 and its flag
            // false.
            if (sortField.maximumValueSpecified)
                this.MaximumValue = sortField.maximumValue;

            if (sortField.minimumValueSpecified)
                this.MinimumValue = sortField.minimumValue;
        }

        internal void Save(ref SCHEMA.SortedCutSortField sortField)
        {
            if (this.Name != null)
                sortField.name = this.Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), "", "Sort Field Name not found");

            sortField.filter = this.Filter;

            // Order.None is treated as missing, mirroring the ogNone check in Load, and the error
            // carries the field name.
            if (this.Order != MXFEnums.Order.None)
                sortField.order = (SCHEMA.SortedCutSortFieldOrder)this.Order;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), this.Name, "Sort Field Order not found");

            if (this.maximumValueSpecified)
            {
                sortField.maximumValue = this.MaximumValue;
                sortField.maximumValueSpecified = true;
            }
            else
            {
                // Explicitly clears the schema flag, so the output reflects this object even if
                // the flag was set before.
                sortField.maximumValueSpecified = false;
            }

            if (this.minimumValueSpecified)
            {
                sortField.minimumValue = this.MinimumValue;
                sortField.minimumValueSpecified = true;
            }
            else
            {
                // Handled the same way as the maximum bound.
                sortField.minimumValueSpecified = false;
            }
        }
    }
}
