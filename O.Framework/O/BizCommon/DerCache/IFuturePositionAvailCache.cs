using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A unit's futures position-available figures (期货持仓可用).</summary>
    public interface IFuturePositionAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
