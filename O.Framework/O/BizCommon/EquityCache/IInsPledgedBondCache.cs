using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A bond pledged under a repo instruction (指令质押券): its amount and its conversion ratio in percent.</summary>
    public interface IInsPledgedBondCache : ICachePersistent
    {
        int InsId { get; }
        int CompanyId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        double MortgageAmount { get; }
        double MortgageRatio { get; }
    }
}
