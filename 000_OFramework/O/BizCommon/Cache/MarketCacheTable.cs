namespace O.BizCommon.Cache
{
    /// <summary>The cached markets.</summary>
    public class MarketCacheTable : CacheTable<IMarketCache>
    {
        public MarketCacheTable()
            : base(() => new MarketCache())
        {
        }

        /// <summary>
        /// A market by number, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IMarketCache GetPK(int marketNo, bool queryServer = false)
        {
            return FindOrEmpty(p => p.MarketNo == marketNo);
        }
    }
}
