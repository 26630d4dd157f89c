using O.BizCommon.Cache;
using O.Common.Public;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached equity instructions, by instruction id.</summary>
    public interface IEquityInsCacheTable : ICacheReader<IEquityInsCache>, ICacheInfo
    {
        /// <summary>Whether the table has been loaded.</summary>
        CacheInitStatus Status { get; }
    }
}
