using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an asset unit's inter-bank cash (银行间资金), by AssetId.</summary>
    public class BankAssetCacheTable : CacheTable<IBankAssetCache, BankAssetCache>
    {
        public BankAssetCacheTable()
            : base(r => new object[] { r.AssetId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankAssetCache GetPK(int assetId)
        {
            return GetByKey(assetId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankAssetCache GetPK(int assetId, bool queryServer)
        {
            return GetByKey(assetId);
        }
    }
}
