using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A Shanghai/Shenzhen bond in the client cache: whether it trades at its net price and the interest accrued today. A new record with no key is the empty record.</summary>
    public class ShszBondCache : IShszBondCache
    {
        public ShszBondCache()
        {
            ReportCode = "";
        }

        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public bool IsNetPriceTrade { get; set; }
        public double BondInterest { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
