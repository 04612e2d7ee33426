/*
 * A list-backed collection that outside code can only count, index and enumerate, while code in
 * the same assembly adds and removes items. Items keep the order they were added in.
 */
using System.Collections;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class ObjectCollectionReadOnly<T> :
        MXFElement,
        System.Collections.Generic.IEnumerable<T>
    {
        private List<T> _ObjectArray = new List<T>();

        internal ObjectCollectionReadOnly() : base(null) { }
        internal ObjectCollectionReadOnly(Document document) : base(document) { }

        internal List<T> ObjectArray
        {
            get { return this._ObjectArray; }
            set { this._ObjectArray = value; }
        }

        public int GetItemCount()
        {
            return this.ObjectArray.Count;
        }
        /// <summary>
        /// An index outside 0 to count minus one makes the list indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public T GetItemAt(int index)
        {
            return this.ObjectArray[index];
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The loop indexes the list and rereads Count on each pass, so changes made during
            // enumeration do not throw.
            for (int i = 0; i < this.ObjectArray.Count; i++)
            {
                yield return this.ObjectArray[i];
            }
        }
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal T CreateItem(T item)
        {
            this.ObjectArray.Add(item);
            return item;
        }

        /// <summary>
        /// Later items shift down one place. For example, removing index 1 from [a, b, c] returns b
        /// and leaves [a, c].
        /// </summary>
        internal T Remove(int index)
        {
            T item = this.ObjectArray[index];
            this.ObjectArray.RemoveAt(index);
            return item;
        }
    }
}
