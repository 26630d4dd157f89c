using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a downstream deal of our own (下行本方成交), by DealNo.</summary>
    public class BankSelfDealCacheTable : CacheTable<IBankSelfDealCache, BankSelfDealCache>
    {
        public BankSelfDealCacheTable()
            : base(r => new object[] { r.DealNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankSelfDealCache GetPK(string dealNo)
        {
            return GetByKey(dealNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankSelfDealCache GetPK(string dealNo, bool queryServer)
        {
            return GetByKey(dealNo);
        }
    }
}
