using System.Text;
using RenviNix.MXF.SCHEMA;
using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// Models a stock length as defined by the MXF.
    /// </summary>
    public class StockLength : MXFElement
    {
        #region Members
        /// <summary>
        /// Length of the stock.
        /// </summary>
        private float _length;

        /// <summary>
        /// Cost of the stock.
        /// </summary>
        private float _price;

        /// <summary>
        /// Currency used in pricing of the stock.
        /// </summary>
        private string _currency;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for <code>StockLength</code> class.
        /// </summary>
        /// <param name="document">Document object which owns this instance.</param>
        [Browsable(false)]
        public StockLength(Document document)
            : base(document)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets and sets the length of the stock.
        /// </summary>
        public float Length
        {
            // Every read goes through the owning document's access check.
            get
            {
                // enforce read-only
                OwnerDocument.GetAllowedCheck();
                // Returns the stored length.
                return _length;
            }
            // Every write goes through the owning document's write check.
            set
            {
                // enfore read-only
                OwnerDocument.PutAllowedCheck();
                // Stores the new length.
                _length = value;
            }
        }

        /// <summary>
        /// Gets and sets the cost of the stock.
        /// </summary>
        public float Price
        {
            // Reads are checked against the owning document like Length.
            get
            {
                // Same access check as the other properties.
                OwnerDocument.GetAllowedCheck();
                // Returns the stored price.
                return _price;
            }
            // Writes are checked like Length.
            set
            {
                // Same write check as the other properties.
                OwnerDocument.PutAllowedCheck();
                // Stores the new price.
                _price = value;
            }
        }

        /// <summary>
        /// Gets and sets the currency used in pricing of the stock.
        /// </summary>
        public string Currency
        {
            // Reads are checked like the other properties.
            get
            {
                // Same access check as the other properties.
                OwnerDocument.GetAllowedCheck();
                // Null until set by code or a load with a currency.
                return _currency;
            }
            // Writes are checked like the other properties.
            set
            {
                // Same write check as the other properties.
                OwnerDocument.PutAllowedCheck();
                // Stores the new currency.
                _currency = value;
            }
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Goes through the property setters, so loading fails if the document does not allow
        /// writes. A missing currency is an error only when validation on load is on; otherwise
        /// Currency keeps its previous value.
        /// </summary>
        internal void Load(RenviNix.MXF.SCHEMA.StockLength stockLength)
        {
            // set length
            Length = stockLength.length;

            // set price
            Price = stockLength.price;

            // set currency
            if (!string.IsNullOrEmpty(stockLength.currency))
                Currency = stockLength.currency;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException("Stock length currency not found");
        }

        /// <summary>
        /// Values are read through the getters and are subject to the document's read check.
        /// Without a currency the schema field is left as it was unless validation on save throws.
        /// </summary>
        internal void Save(ref RenviNix.MXF.SCHEMA.StockLength stockLength)
        {
            // Copies the length into the schema record.
            stockLength.length = Length;
            // Copies the price into the schema record.
            stockLength.price = Price;
            // A null or empty currency is not written.
            if (!string.IsNullOrEmpty(Currency))
                stockLength.currency = Currency;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException("Stock length currency not found");
        }
        #endregion

        #region Base class
        /// <summary>
        /// Compares <code>object</code> equality against the implementer by comparing the string representations.
        /// </summary>
        /// <param name="obj">The object to compare against.</param>
        /// <returns>Equality comparison result.</returns>
        public override bool Equals(object obj)
        {
            // Other types, including null, are never equal.
            StockLength that = obj as StockLength;
            // Covers null and non-StockLength arguments.
            if (null == that)
                return false;

            // Equality follows ToString, so two lengths are equal when length, price and currency
            // print identically, e.g. "L:2400 P:12.5 C:EUR".
            return ToString() == that.ToString();
        }

        /// <summary>
        /// Gets the hash code using the object's string representation.
        /// </summary>
        /// <returns>The hashcode for the object.</returns>
        public override int GetHashCode()
        {
            // Consistent with Equals since both use ToString; the hash changes if a property
            // changes, so an instance must not be mutated while inside a hashed collection.
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Converts a <code>StockLength</code> object into a text representation.
        /// </summary>
        /// <returns>A whitespace separated string representing the object.</returns>
        public override string ToString()
        {
            // Collects the text that Equals and GetHashCode compare.
            StringBuilder str = new StringBuilder();

            // Field tags keep values from running together.
            str.Append("L:");
            // Culture-independent float text.
            str.Append(Utilities.FloatToString(Length));
            // Separator before the next field.
            str.Append(' ');

            // Price tag.
            str.Append("P:");
            // Price in the same culture-independent form.
            str.Append(Utilities.FloatToString(Price));
            // Separator before the currency.
            str.Append(' ');

            // Currency is last, so a null currency prints as "C:" and equals an empty one.
            str.Append("C:");
            // A null currency appends nothing.
            str.Append(Currency);

            // Returns the tagged text used for equality and hashing.
            return str.ToString();
        }
        #endregion
    }
}
