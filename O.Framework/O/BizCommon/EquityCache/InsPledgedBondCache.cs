using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A bond pledged under a repo instruction (指令质押券): its amount and its conversion ratio in percent. A new record with no key is the empty record.</summary>
    public class InsPledgedBondCache : IInsPledgedBondCache
    {
        public InsPledgedBondCache()
        {
            ReportCode = "";
        }

        public int InsId { get; set; }
        public int CompanyId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public double MortgageAmount { get; set; }
        public double MortgageRatio { get; set; }

        public bool IsNull()
        {
            return InsId == 0;
        }
    }
}
