namespace O.BizCommon.Cache
{
    /// <summary>The cached markets (交易市场), by market number (null where there is none).</summary>
    public class MarketCacheTable : CacheTable<IMarketCache, IMarketCache>, IMarketCacheTable
    {
        public MarketCacheTable()
            : base(o => (object)o.MarketNo, null)
        {
        }

        public IMarketCache GetPK(int marketNo)
        {
            return Get(marketNo);
        }

        public IMarketCache GetPK(int marketNo, bool queryServer)
        {
            return Get(marketNo);
        }
    }
}
