/*
 * Holds a collection of sort fields tied to the same document; only code in this assembly can
 * create one.
 */
namespace RenviNix.MXF
{
    public class SortingKey : MXFElement
    {
        ObjectCollection<SortField> _SortFields;

        internal SortingKey(Document document)
            : base(document)
        {
            SortFields = new ObjectCollection<SortField>(OwnerDocument);
        }

        public ObjectCollection<SortField> SortFields
        {
            get
            {
                // The collection is created once in the constructor and cannot be replaced from
                // outside.
                return _SortFields;
            }

            private set
            {
                _SortFields = value;
            }
        }
    }
}
