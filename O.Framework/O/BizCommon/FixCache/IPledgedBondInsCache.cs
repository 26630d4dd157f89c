using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a bond pledged by an instruction (指令质押券).</summary>
    public interface IPledgedBondInsCache : ICachePersistent
    {
        int InsId { get; }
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
