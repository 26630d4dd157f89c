using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a bond pledged by an instruction (指令质押券), by InsId, MarketNo, ReportCode.</summary>
    public class PledgedBondInsCacheTable : CacheTable<IPledgedBondInsCache, PledgedBondInsCache>
    {
        public PledgedBondInsCacheTable()
            : base(r => new object[] { r.InsId, r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IPledgedBondInsCache GetPK(int insId, int marketNo, string reportCode)
        {
            return GetByKey(insId, marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IPledgedBondInsCache GetPK(int insId, int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(insId, marketNo, reportCode);
        }
    }
}
