using System;

namespace RenviNix.MXF
{
    /// <summary>
    /// The base class for MXF objects that use IDs.
    /// </summary>
    public abstract class Compactable : MXFElement
    {
        /// <summary>
        /// The backing field for Id.
        /// </summary>
        internal string _Id;
        /// <summary>
        /// Called by an ObjectCollection to serialize this MXF object.
        /// </summary>
        /// <param name="obj">The place to save the MXF object data.</param>
        internal abstract void Save(ref Object obj);
        /// <summary>
        /// Constructor of Compactable.
        /// </summary>
        /// <param name="document">The parent document for this object.</param>
        public Compactable(Document document) : base(document) { }
        /// <summary>
        /// Get/Set the Id of the object.
        /// </summary>
        public virtual string Id
        {
            // The getter runs no document check, unlike the data properties of derived types.
            get { return _Id; }
            // Only the library assigns Ids, usually while loading.
            internal set { _Id = value; }
        }
    }
}
