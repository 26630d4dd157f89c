using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a combination's bond free for trading (交易可卖数量), by CombiId, ReportCode, MarketNo, InvestType.</summary>
    public class BankTradeSellEnableCacheTable : CacheTable<IBankTradeSellEnableCache, BankTradeSellEnableCache>
    {
        public BankTradeSellEnableCacheTable()
            : base(r => new object[] { r.CombiId, r.ReportCode, r.MarketNo, r.InvestType })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankTradeSellEnableCache GetPK(int combiId, string reportCode, int marketNo, char investType)
        {
            return GetByKey(combiId, reportCode, marketNo, investType);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankTradeSellEnableCache GetPK(int combiId, string reportCode, int marketNo, char investType, bool queryServer)
        {
            return GetByKey(combiId, reportCode, marketNo, investType);
        }
    }
}
