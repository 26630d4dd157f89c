using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A unit's futures trade-available cash (期货可用资金).</summary>
    public interface IFutureTradeAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
