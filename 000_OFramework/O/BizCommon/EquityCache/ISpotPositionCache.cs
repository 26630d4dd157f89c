using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A holding of an asset unit in a security (现货持仓) in the client cache, with its cost.</summary>
    public interface ISpotPositionCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        double CurrentAmount { get; }
        double EnableAmount { get; }
        double OriginalRealCost { get; }
        double OriginalInterestCost { get; }
    }
}
