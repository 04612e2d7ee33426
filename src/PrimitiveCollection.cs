/*
 * Read-only collection base extended with AddItem, which appends directly to the inherited
 * ObjectArray.
 */
namespace RenviNix.MXF { public class PrimitiveCollection<T>: ObjectCollectionReadOnly<T>
{
    internal PrimitiveCollection():base(null)
    {
    }

    public void AddItem(T item)
    {
        ObjectArray.Add(item);
    }
}
}
