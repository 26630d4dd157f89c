namespace O.BizCommon.Cache
{
    /// <summary>The cached markets (交易市场), by market number (an empty record, IsNull, where there is none).</summary>
    public class MarketCacheTable : CacheTable<IMarketCache, MarketCache>, IMarketCacheTable
    {
        public MarketCacheTable()
            : base(r => new object[] { r.MarketNo })
        {
        }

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
