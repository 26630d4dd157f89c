using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A unit's option trade-available cash (期权可用资金).</summary>
    public interface IOptionTradeAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
