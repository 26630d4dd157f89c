using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a cash flow of an interest-rate swap (利率互换现金流), by DealNo, SerialNo.</summary>
    public class RateExchangeCashFlowCacheTable : CacheTable<IRateExchangeCashFlowCache, RateExchangeCashFlowCache>
    {
        public RateExchangeCashFlowCacheTable()
            : base(r => new object[] { r.DealNo, r.SerialNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IRateExchangeCashFlowCache GetPK(int dealNo, int serialNo)
        {
            return GetByKey(dealNo, serialNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IRateExchangeCashFlowCache GetPK(int dealNo, int serialNo, bool queryServer)
        {
            return GetByKey(dealNo, serialNo);
        }
    
        /// <summary>The cash flows of a swap deal.</summary>
        public List<IRateExchangeCashFlowCache> Get1(int dealNo)
        {
            return FindAll(r => r.DealNo == dealNo);
        }
    }
}
