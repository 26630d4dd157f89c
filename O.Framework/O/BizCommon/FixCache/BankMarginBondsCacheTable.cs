using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a bond pledged by a downstream deal (下行质押券), by DealNo, MarketNo, ReportCode.</summary>
    public class BankMarginBondsCacheTable : CacheTable<IBankMarginBondsCache, BankMarginBondsCache>
    {
        public BankMarginBondsCacheTable()
            : base(r => new object[] { r.DealNo, r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankMarginBondsCache GetPK(string dealNo, int marketNo, string reportCode)
        {
            return GetByKey(dealNo, marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankMarginBondsCache GetPK(string dealNo, int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(dealNo, marketNo, reportCode);
        }
    }
}
