namespace O.BizControl.GridControls
{
    /// <summary>A grid row over a record of one of the cache tables an OMultiCacheController shows together.</summary>
    public abstract class MultiCacheViewModel<T> : CacheViewModel<T>
    {
    }
}
