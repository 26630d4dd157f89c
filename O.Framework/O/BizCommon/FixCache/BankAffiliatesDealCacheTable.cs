using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a downstream deal of an affiliate (下行关联方成交), by DealNo.</summary>
    public class BankAffiliatesDealCacheTable : CacheTable<IBankAffiliatesDealCache, BankAffiliatesDealCache>
    {
        public BankAffiliatesDealCacheTable()
            : base(r => new object[] { r.DealNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankAffiliatesDealCache GetPK(string dealNo)
        {
            return GetByKey(dealNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankAffiliatesDealCache GetPK(string dealNo, bool queryServer)
        {
            return GetByKey(dealNo);
        }
    }
}
