using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot instruction businesses, by market, platform, kind and direction.</summary>
    public class SpotInsBusinessCacheTable : CacheTable<ISpotInsBusinessCache, SpotInsBusinessCache>, ISpotInsBusinessCacheTable
    {
        public SpotInsBusinessCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.TradePlatform + "|" + o.StockType + "|" + o.EntrustDirection), null)
        {
        }
    }
}
