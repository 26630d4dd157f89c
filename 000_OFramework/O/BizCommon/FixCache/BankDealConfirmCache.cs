using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a confirmed inter-bank deal (银行间成交确认).</summary>
    public class BankDealConfirmCache : CacheRecord, IBankDealConfirmCache
    {
        public int RealdealSerialNo { get; set; }
    }
}
