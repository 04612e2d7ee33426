using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// Shared base for panels and cassettes: their components, name and style reference.
    /// </summary>
    public abstract class PanelAndCassetteParent : MXFElement
    {
        /// <summary>
        /// With an internal constructor, only types in this assembly can derive from this class.
        /// </summary>
        internal PanelAndCassetteParent(Document document) : base(document) 
        {
            // Created here so Components is never null right after construction, although the
            // public setter can replace it.
            Components = new ObjectCollection<Component>(OwnerDocument);
        }
        /// <summary>
        /// This structure contains one component object. A component represents a connection members like multispans, face plates,
        /// or in case of trusses and manufactured beams from the library of used parts, otherwise empty. All timber and component coordinates are
        /// relative to the parent frame.
        /// </summary>
        public ObjectCollection<Component> Components
        {
            get { return _Components; }
            set { _Components = value; }
        }
        private ObjectCollection<Component> _Components;

        /// <summary>
        /// Contains the styles and colours of the sheathing per component.
        /// </summary>
        public Style StyleRef
        {
            get 
            { 
                        OwnerDocument.GetAllowedCheck();
                        return _StyleRef; 
            }
            set
            {
                        OwnerDocument.PutAllowedCheck();
                        _StyleRef = value; 
            }
        }
        private Style _StyleRef;

        /// <summary>
        /// This is the wall panel name.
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
        private string _Name;

        /// <summary>
        /// Create and set the StyleRef of this object
        /// </summary>
        public Style CreateNewStyle()
        {
            // Each call replaces StyleRef with a new empty style. The previous style is not kept
            // or copied.
            _StyleRef = new Style(OwnerDocument);
            return _StyleRef;
        }
    }
}
