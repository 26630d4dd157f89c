using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an asset unit's inter-bank cash (银行间资金).</summary>
    public interface IBankAssetCache : ICachePersistent
    {
        int AssetId { get; }
        double CurrentCash { get; }
        void RefreshAccessTime();
    }
}
