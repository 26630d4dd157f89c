using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A spot holding (现货持仓) of a combination.</summary>
    public interface ISpotPositionCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        char InvestType { get; }
        char PositionType { get; }
        double CurrentAmount { get; }
        double EnableAmount { get; }
        string AssetType { get; }
        /// <summary>The holding's cost: its real cost and the interest paid in it.</summary>
        double OriginalRealCost { get; }
        double OriginalInterestCost { get; }
    }
}
