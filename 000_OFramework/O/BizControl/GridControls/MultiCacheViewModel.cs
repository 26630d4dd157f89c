namespace O.BizControl.GridControls
{
    /// <summary>
    /// A grid row over one cache row (CacheItem), as a cache controller makes it; SetValue works out
    /// whatever the row shows that it does not read straight from the cache row.
    /// </summary>
    public class MultiCacheViewModel<T> where T : class
    {
        public T CacheItem { get; internal set; }

        /// <summary>Called by the controller after CacheItem is set, and each time the view is rebuilt.</summary>
        public virtual void SetValue()
        {
        }
    }
}
