namespace O.BizCommon.FixCache
{
    /// <summary>
    /// The client's caches as the fixed-income screens name them: the same reader as
    /// O.BizCommon.Cache.IClientCacheReader, whose inter-bank tables they read.
    /// </summary>
    public interface IClientCacheReader : O.BizCommon.Cache.IClientCacheReader
    {
    }
}
