using RenviNix.MXF.SCHEMA;
using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// The base element for a Frame - Roof, Wall, Floor or general.
    /// </summary>
    public abstract class BaseFrame : MXFElement
    {
        /// <summary>
        /// The backing field for Name.
        /// </summary>
        private string _Name;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public BaseFrame(Document document) : base(document) { }
        /// <summary>
        /// Get/Set Name.
        /// </summary>
        public string Name
        {
            get 
            {
                // This getter skips the document's get check, so Name can be read when other
                // properties would be refused.
                return _Name;
            }
            set 
            {
                // Writes are still checked, so renaming follows the document's write rules.
                OwnerDocument.PutAllowedCheck();
                _Name = value;
            }
        }
    }
}
