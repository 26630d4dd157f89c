namespace O.BizControl.GridControls
{
    /// <summary>
    /// A grid row over one cache row (CacheItem) of one of the cache tables a cache controller
    /// (OMultiCacheController, OThreeCacheController) shows together; SetValue works out whatever
    /// the row shows that it does not read straight from the cache row.
    /// </summary>
    public class MultiCacheViewModel<T> : CacheViewModel<T> where T : class, O.BizCommon.Cache.ICachePersistent
    {
    }
}
