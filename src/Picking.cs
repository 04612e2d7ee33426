using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// Picking is a group of material to be removed from stock to fill an order.
    /// </summary>
    public class Picking : MXFElement
    {
        /// <summary>
        /// The backing field for Quantity.
        /// </summary>
        private int _Quantity;
        /// <summary>
        /// The backing field for Length.
        /// </summary>
        private float _Length;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public Picking(Document document)
            : base(document) 
        { }
        /// <summary>
        /// Both values are always loaded and saved, with no specified flag, so an absent value is
        /// stored as zero.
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
            }
        }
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
        /// /Load a Sorted Timber Pickin Picking from an MXF schema object
        /// </summary>
        /// <param name="sortedTimberPickingPicking">The schema object to load from.</param>
        internal void Load(SCHEMA.MxfSortedTimberPickingPicking sortedTimberPickingPicking)
        {
            // Assigned through setters, so the document must allow writes during load.
            Quantity = sortedTimberPickingPicking.quantity;
            Length = sortedTimberPickingPicking.length;
        }
        /// <summary>
        /// Save a Sorted Timber Picking Picking to an MXF schema object
        /// </summary>
        /// <param name="sortedTimberPickingPicking">The schema object to save to</param>
        internal void Save(ref SCHEMA.MxfSortedTimberPickingPicking sortedTimberPickingPicking)
        {
            // Read through getters, so the document must allow reads during save.
            sortedTimberPickingPicking.quantity = Quantity;
            sortedTimberPickingPicking.length = Length;
        }
    }
}
