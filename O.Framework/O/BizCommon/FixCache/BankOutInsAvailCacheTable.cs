using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an asset unit's cash free for inter-bank instructions (指令可用资金), by AssetId.</summary>
    public class BankOutInsAvailCacheTable : CacheTable<IBankOutInsAvailCache, BankOutInsAvailCache>
    {
        public BankOutInsAvailCacheTable()
            : base(r => new object[] { r.AssetId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankOutInsAvailCache GetPK(int assetId)
        {
            return GetByKey(assetId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankOutInsAvailCache GetPK(int assetId, bool queryServer)
        {
            return GetByKey(assetId);
        }
    }
}
