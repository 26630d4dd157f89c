using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A stock of an investment advice in the client cache, with the fund, unit and combi of its advice; EntrustSerialNo the entrust the advice's stock was sent as (0: none yet).</summary>
    public interface IAdviseStockCache : ICachePersistent
    {
        int AdvSerialNo { get; }
        int AdviseId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int EntrustDirection { get; }
        double EntrustPrice { get; }
        double EntrustAmount { get; }
        double EntrustBalance { get; }
        int EntrustSerialNo { get; }
    }
}
