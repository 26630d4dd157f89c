using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cash an asset unit has free for Shanghai/Shenzhen trading (沪深可用) in the client cache.</summary>
    public interface IShszTradeAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        double T1CashAvailableValue { get; }
    }
}
