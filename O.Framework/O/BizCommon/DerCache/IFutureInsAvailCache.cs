using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A unit's futures open-available figures (期货开仓可用).</summary>
    public interface IFutureInsAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
