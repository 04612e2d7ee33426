using System;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	///////////////////////
	// CLASSES           //
	///////////////////////

	public class ObjectCollection<T> : ObjectCollectionReadOnly<T>
	{
		internal ObjectCollection()
			: base()
		{}

		internal ObjectCollection(Document document)
			: base(document)
		{}

		/// <summary>
		/// Creates an item of the collection type.
		/// </summary>
		/// <returns>The new item, assigned.</returns>
        public T CreateItem()
        {
            T item;
            if (OwnerDocument != null)
            {
                object[] ObjParams = new object[] {OwnerDocument};
                item = (T)Activator.CreateInstance(typeof(T), ObjParams);
                ObjectArray.Add(item);
            }
            else
            {
                item = (T)Activator.CreateInstance(typeof(T));
                ObjectArray.Add(item);
            }
            return item;
        }

	}	// end of class ObjectCollection

 
 
} // end of namespace RenviNix.MXF
