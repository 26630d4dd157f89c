/*
 * Mutable record of one futures holding; emptiness is judged by ReportCode, not by any number.
 */
namespace O.BizCommon.DerCache
{
    /// <summary>A cached futures holding.</summary>
    public class FuturePositionCache : IFuturePositionCache
    {
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public char InvestType { get; set; }
        public char PositionType { get; set; }
        public double CurrentAmount { get; set; }
        public double CloseEnableAmount { get; set; }

        public bool IsNull()
        {
            // With no constructor, ReportCode starts null, so a new instance reads as empty until
            // ReportCode gets text.
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
