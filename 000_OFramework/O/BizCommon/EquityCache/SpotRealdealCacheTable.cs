using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot deals (现货成交), by deal serial number.</summary>
    public class SpotRealdealCacheTable : CacheTable<ISpotRealdealCache, SpotRealdealCache>, ISpotRealdealCacheTable
    {
        public SpotRealdealCacheTable()
            : base(o => (object)o.RealdealSerialNo, null)
        {
        }
    }
}
