namespace O.BizCommon.EquityCache
{
    /// <summary>The key of a NEEQ security.</summary>
    public class NeeqStockPKInput : INeeqStockPKInput
    {
        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
    }
}
