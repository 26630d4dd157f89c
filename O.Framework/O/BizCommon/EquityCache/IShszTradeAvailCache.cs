using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A unit's Shanghai/Shenzhen trade-available figures (沪深交易可用).</summary>
    public interface IShszTradeAvailCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        /// <summary>The cash free for trading from the next day (T+1).</summary>
        double T1CashAvailableValue { get; }
    }
}
