using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot order businesses, by market, platform, kind and direction (null where there is none).</summary>
    public class SpotCommBusinessCacheTable : CacheTable<ISpotCommBusinessCache, SpotCommBusinessCache>, ISpotCommBusinessCacheTable
    {
        public SpotCommBusinessCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.TradePlatform + "|" + o.StockType + "|" + o.EntrustDirection), null)
        {
        }

        public ISpotCommBusinessCache GetPK(int marketNo, int tradePlatform, int stockType, int entrustDirection)
        {
            return Get(marketNo + "|" + tradePlatform + "|" + stockType + "|" + entrustDirection);
        }
    }
}
