using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a reversal of an interest-rate swap (利率互换冲销明细).</summary>
    public class RateExchangeContraDetailCache : CacheRecord, IRateExchangeContraDetailCache
    {
        public int RealdealSerialNo { get; set; }
    }
}
