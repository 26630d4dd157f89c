namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an inter-bank security's details (银行间证券信息), by MarketNo, ReportCode.</summary>
    public class StockQueryCacheTable : CacheTable<IStockQueryCache, StockQueryCache>
    {
        public StockQueryCacheTable()
            : base(r => new object[] { r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IStockQueryCache GetPK(int marketNo, string reportCode)
        {
            return GetByKey(marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IStockQueryCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(marketNo, reportCode);
        }
    }
}
