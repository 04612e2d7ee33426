namespace RenviNix.MXF
{
    /// <summary>
    /// One location in the trail of an MXFException: the type of the object that failed and its
    /// id (or other identifying text).
    /// </summary>
    internal class FailureDetail
    {
        private string _ObjectType;
        private string _ObjectID;

        internal FailureDetail(string objType, string objID)
        {
            _ObjectType = objType;
            _ObjectID = objID;
        }

        /// <summary>
        /// Gets the type of the object, as its ToString gives it.
        /// </summary>
        internal string ObjectType
        {
            get { return _ObjectType; }
        }

        /// <summary>
        /// Gets the id of the object; may be empty or hold a descriptive text instead.
        /// </summary>
        internal string ObjectID
        {
            get { return _ObjectID; }
        }
    }
}
