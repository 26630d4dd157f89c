namespace O.BizCommon.Cache
{
    /// <summary>A cache table as a reader holds it, whatever its records are.</summary>
    public interface IReaderCacheInfo
    {
        O.Common.Public.CacheInitStatus Status { get; }
    }
}
