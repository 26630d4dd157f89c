namespace O.BizCommon.Cache
{
    /// <summary>The cached ETFs, by market and code.</summary>
    public class EtfBaseInfoCacheTable : CacheTable<IEtfBaseInfoCache, EtfBaseInfoCache>, IEtfBaseInfoCacheTable
    {
        public EtfBaseInfoCacheTable()
            : base(o => Key(o.MarketNo, o.ReportCode), () => new EtfBaseInfoCache())
        {
        }
    }
}
