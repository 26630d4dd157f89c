namespace O.BizCommon.Cache
{
    /// <summary>The cached ETF creation units, by market and ETF code (loaded whole; queryServer asks nothing more).</summary>
    public class EtfBaseInfoQueryCacheTable : CacheTable<IEtfBaseInfoQueryCache, EtfBaseInfoQueryCache>, IEtfBaseInfoQueryCacheTable
    {
        public EtfBaseInfoQueryCacheTable()
            : base(o => Key(o.MarketNo, o.ReportCode), () => new EtfBaseInfoQueryCache())
        {
        }

        public IEtfBaseInfoQueryCache GetPK(int marketNo, string reportCode)
        {
            return Get(Key(marketNo, reportCode));
        }

        public IEtfBaseInfoQueryCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return GetPK(marketNo, reportCode);
        }
    }
}
