/*
 * Read-only view of a combination's inter-bank holding. CombiId, ReportCode, MarketNo and
 * InvestType are the fields that key BankTradeSellEnableCacheTable, and this record adds
 * PositionType beside them.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a combination's inter-bank holding (银行间持仓).</summary>
    public interface IOutBankPositionCache : ICachePersistent
    {
        int CombiId { get; }
        char InvestType { get; }
        char PositionType { get; }
        string ReportCode { get; }
        int MarketNo { get; }
        int AssetId { get; }
        double BuyAmount { get; }
        double CurrentAmount { get; }
        int FundId { get; }
        double OriginalRealCost { get; }
        double PretradeAmount { get; }
        double SaleAmount { get; }
    }
}
