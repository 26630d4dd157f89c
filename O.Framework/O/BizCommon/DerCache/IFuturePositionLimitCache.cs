using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A unit's futures position limits (期货限仓).</summary>
    public interface IFuturePositionLimitCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
