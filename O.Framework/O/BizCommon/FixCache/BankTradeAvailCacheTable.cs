using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an asset unit's cash free for inter-bank trading (交易可用资金), by AssetId.</summary>
    public class BankTradeAvailCacheTable : CacheTable<IBankTradeAvailCache, BankTradeAvailCache>
    {
        public BankTradeAvailCacheTable()
            : base(r => new object[] { r.AssetId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankTradeAvailCache GetPK(int assetId)
        {
            return GetByKey(assetId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankTradeAvailCache GetPK(int assetId, bool queryServer)
        {
            return GetByKey(assetId);
        }
    }
}
