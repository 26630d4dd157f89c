namespace O.BizCommon.Cache
{
    /// <summary>A cache table that records can be put into, such as a deal the client has just confirmed.</summary>
    public interface ICache<T>
    {
        /// <summary>
        /// Adds the record, or with replace puts it in place of the record with its key; with
        /// notify the table's readers are told.
        /// </summary>
        void Insert(T item, bool notify, bool replace = false);
    }
}
