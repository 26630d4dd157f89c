namespace O.BizCommon.Cache
{
    /// <summary>The cached futures arbitrage codes, by market and code (null where there is none).</summary>
    public class FutureArbiCodeCacheTable : CacheTable<IFutureArbiCodeCache, IFutureArbiCodeCache>, IFutureArbiCodeCacheTable
    {
        public FutureArbiCodeCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.ReportCode), null)
        {
        }

        public IFutureArbiCodeCache GetPK(int marketNo, string reportCode)
        {
            return Get(marketNo + "|" + reportCode);
        }
    }
}
