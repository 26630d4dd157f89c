using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a bond pledged by a deal (成交质押券).</summary>
    public interface IPledgedBondTradeCache : ICachePersistent
    {
        int RealdealSerialNo { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int AssetId { get; }
        int CombiId { get; }
        int FundId { get; }
        double MortgageAmount { get; }
        double MortgageRatio { get; }
        char MortgageType { get; }
    }
}
