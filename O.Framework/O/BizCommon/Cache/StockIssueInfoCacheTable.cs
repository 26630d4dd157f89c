namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a primary-market issue (一级市场发行信息), by MarketNo, ReportCode.</summary>
    public class StockIssueInfoCacheTable : CacheTable<IStockIssueInfoCache, StockIssueInfoCache>
    {
        public StockIssueInfoCacheTable()
            : base(r => new object[] { r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IStockIssueInfoCache GetPK(int marketNo, string reportCode)
        {
            return GetByKey(marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IStockIssueInfoCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(marketNo, reportCode);
        }
    }
}
