namespace O.BizCommon.EquityCache
{
    /// <summary>A cached record (see IShszBondCache); the empty record answers lookups that find nothing.</summary>
    public class ShszBondCache : IShszBondCache
    {
        public ShszBondCache()
        {
            ReportCode = "";
        }

        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public bool IsNetPriceTrade { get; set; }
        public double BondInterest { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
