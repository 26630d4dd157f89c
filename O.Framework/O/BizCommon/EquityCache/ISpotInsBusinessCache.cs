using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A spot business (交易业务) of the instruction side: what a market, platform, kind and direction allow.</summary>
    public interface ISpotInsBusinessCache : ICachePersistent
    {
        int MarketNo { get; }
        int TradePlatform { get; }
        int StockType { get; }
        int EntrustDirection { get; }
        bool SupportRedirect { get; }
        bool SupportUnlimitedPrice { get; }
        string UnlimitedPricePrice { get; }
        string BalanceCalcMode { get; }
        string TargetTypeList { get; }
        int DefaultTargetType { get; }
        bool SupportMultiFund { get; }
        string AllocStrategyList { get; }
    }
}
