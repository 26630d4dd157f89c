using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A unit's Shanghai/Shenzhen cash (沪深资金).</summary>
    public interface IShszCashCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
    }
}
