using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a reversal of an interest-rate swap (利率互换冲销明细), by RealdealSerialNo.</summary>
    public class RateExchangeContraDetailCacheTable : CacheTable<IRateExchangeContraDetailCache, RateExchangeContraDetailCache>
    {
        public RateExchangeContraDetailCacheTable()
            : base(r => new object[] { r.RealdealSerialNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IRateExchangeContraDetailCache GetPK(int realdealSerialNo)
        {
            return GetByKey(realdealSerialNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IRateExchangeContraDetailCache GetPK(int realdealSerialNo, bool queryServer)
        {
            return GetByKey(realdealSerialNo);
        }
    
        /// <summary>The reversals of a swap deal.</summary>
        public List<IRateExchangeContraDetailCache> Get1(int dealNo)
        {
            return FindAll(r => r.RealdealSerialNo == dealNo);
        }
    }
}
