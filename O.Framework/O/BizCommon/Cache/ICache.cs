namespace O.BizCommon.Cache
{
    /// <summary>Writes to a cache table ahead of the server (e.g. an order just placed, a deal just confirmed).</summary>
    public interface ICache<T>
    {
        /// <summary>Adds a row; replace: a row with the same key gives way; notify: raise DataChanged (and Changed).</summary>
        void Insert(T item, bool notify, bool replace = false);
    }
}
