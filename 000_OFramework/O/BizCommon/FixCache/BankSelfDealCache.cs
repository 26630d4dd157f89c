using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a downstream deal of our own (下行本方成交).</summary>
    public class BankSelfDealCache : CacheRecord, IBankSelfDealCache
    {
        public int DealNo { get; set; }
    }
}
