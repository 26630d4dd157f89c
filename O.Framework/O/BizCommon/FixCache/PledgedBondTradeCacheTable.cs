using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a bond pledged by a deal (成交质押券), by RealdealSerialNo, MarketNo, ReportCode.</summary>
    public class PledgedBondTradeCacheTable : CacheTable<IPledgedBondTradeCache, PledgedBondTradeCache>, IPledgedBondTradeCacheTable
    {
        public PledgedBondTradeCacheTable()
            : base(r => new object[] { r.RealdealSerialNo, r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IPledgedBondTradeCache GetPK(int realdealSerialNo, int marketNo, string reportCode)
        {
            return GetByKey(realdealSerialNo, marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IPledgedBondTradeCache GetPK(int realdealSerialNo, int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(realdealSerialNo, marketNo, reportCode);
        }
    }
}
