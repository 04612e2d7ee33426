using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// The base class for MXF Document Elements
    /// </summary>
    public class MXFElement
    {
        /// <summary>
        /// The backing field for OwnerDocument.
        /// </summary>
        private Document _OwnerDocument;
        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        internal MXFElement(Document document)
        {
            // Every element keeps the document it was built for; the property checks in derived
            // classes call through this reference, so a null document fails on first property
            // access.
            OwnerDocument = document;
        }
        /// <summary>
        /// Get/Set the parent document
        /// </summary>
        internal Document OwnerDocument
        {
            // Set only from the constructor, so an element never moves to another document.
            get { return _OwnerDocument; }
            private set { _OwnerDocument = value; }
        }        
    }
}
