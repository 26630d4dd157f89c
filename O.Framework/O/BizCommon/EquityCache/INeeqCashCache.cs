using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A unit's NEEQ cash (股转资金).</summary>
    public interface INeeqCashCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
