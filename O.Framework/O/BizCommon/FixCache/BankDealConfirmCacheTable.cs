using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a confirmed inter-bank deal (银行间成交确认), by RealdealSerialNo.</summary>
    public class BankDealConfirmCacheTable : CacheTable<IBankDealConfirmCache, BankDealConfirmCache>
    {
        public BankDealConfirmCacheTable()
            : base(r => new object[] { r.RealdealSerialNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankDealConfirmCache GetPK(int realdealSerialNo)
        {
            return GetByKey(realdealSerialNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankDealConfirmCache GetPK(int realdealSerialNo, bool queryServer)
        {
            return GetByKey(realdealSerialNo);
        }
    }
}
