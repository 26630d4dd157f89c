using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A bond's trading terms in the client cache: whether it trades at its net price, the interest accrued today and its current face value. A new record with no key is the empty record.</summary>
    public class FixedBondCache : IFixedBondCache
    {
        public FixedBondCache()
        {
            ReportCode = "";
        }

        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public bool IsNetPriceTrade { get; set; }
        public double BondInterest { get; set; }
        public double CurrFacePrice { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
