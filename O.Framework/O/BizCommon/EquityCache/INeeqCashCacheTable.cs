using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached NEEQ cash (股转资金).</summary>
    public interface INeeqCashCacheTable : ICacheReader<INeeqCashCache>, ICacheInfo
    {
    }
}
