using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an asset unit's inter-bank cash (银行间资金).</summary>
    public class BankAssetCache : CacheRecord, IBankAssetCache
    {
        public int AssetId { get; set; }
        public double CurrentCash { get; set; }
    }
}
