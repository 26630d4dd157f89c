namespace O.BizCommon.Cache
{
    /// <summary>A cached security; a new StockCache with no report code is the empty record.</summary>
    public class StockCache : IStockCache
    {
        public StockCache()
        {
            ReportCode = "";
            StockName = "";
        }

        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public string StockName { get; set; }
        public int StockType { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
