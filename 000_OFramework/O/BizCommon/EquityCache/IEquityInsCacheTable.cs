using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached equity instructions, by instruction id.</summary>
    public interface IEquityInsCacheTable : ICacheReader<IEquityInsCache>, ICacheInfo
    {
        /// <summary>Whether the table has been loaded.</summary>
        CacheInitStatus Status { get; }
    }
}
