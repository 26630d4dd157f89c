using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a downstream deal of an affiliate (下行关联方成交).</summary>
    public class BankAffiliatesDealCache : CacheRecord, IBankAffiliatesDealCache
    {
        public int DealNo { get; set; }
    }
}
