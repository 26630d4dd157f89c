using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A futures holding (期货持仓) of a combination: long or short (PositionType '1' short).</summary>
    public interface IFuturePositionCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        char InvestType { get; }
        char PositionType { get; }
        double CurrentAmount { get; }
        double CloseEnableAmount { get; }
    }
}
