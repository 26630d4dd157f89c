namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a market (交易市场) with its business date, by MarketNo.</summary>
    public class MarketCacheTable : CacheTable<IMarketCache, MarketCache>
    {
        public MarketCacheTable()
            : base(r => new object[] { r.MarketNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IMarketCache GetPK(int marketNo)
        {
            return GetByKey(marketNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IMarketCache GetPK(int marketNo, bool queryServer)
        {
            return GetByKey(marketNo);
        }
    }
}
