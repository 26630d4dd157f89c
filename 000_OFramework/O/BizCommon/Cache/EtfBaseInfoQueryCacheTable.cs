namespace O.BizCommon.Cache
{
    /// <summary>The cached ETF creation units.</summary>
    public class EtfBaseInfoQueryCacheTable : CacheTable<IEtfBaseInfoQueryCache>
    {
        public EtfBaseInfoQueryCacheTable()
            : base(() => new EtfBaseInfoQueryCache())
        {
        }

        /// <summary>
        /// An ETF's creation unit by market and code, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IEtfBaseInfoQueryCache GetPK(int marketNo, string reportCode, bool queryServer = false)
        {
            return FindOrEmpty(p => p.MarketNo == marketNo && p.ReportCode == reportCode);
        }
    }
}
