using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a combination's bond free for instructions (指令可卖数量), by CombiId, ReportCode, MarketNo.</summary>
    public class BankOutInsSellEnableCacheTable : CacheTable<IBankOutInsSellEnableCache, BankOutInsSellEnableCache>
    {
        public BankOutInsSellEnableCacheTable()
            : base(r => new object[] { r.CombiId, r.ReportCode, r.MarketNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankOutInsSellEnableCache GetPK(int combiId, string reportCode, int marketNo)
        {
            return GetByKey(combiId, reportCode, marketNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankOutInsSellEnableCache GetPK(int combiId, string reportCode, int marketNo, bool queryServer)
        {
            return GetByKey(combiId, reportCode, marketNo);
        }
    }
}
