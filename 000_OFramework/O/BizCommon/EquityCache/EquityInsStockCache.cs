namespace O.BizCommon.EquityCache
{
    /// <summary>A cached record (see IEquityInsStockCache); the empty record answers lookups that find nothing.</summary>
    public class EquityInsStockCache : IEquityInsStockCache
    {
        public EquityInsStockCache()
        {
            ReportCode = "";
        }

        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int StockType { get; set; }
        public int EntrustDirection { get; set; }
        public double InsAmount { get; set; }
        public double InsPrice { get; set; }
        public double InsBalance { get; set; }
        public double EntrustAmount { get; set; }
        public double EntrustBalance { get; set; }
        public double DealAmount { get; set; }
        public double DealBalance { get; set; }
        public double TotalEntrustAmount { get; set; }
        public double TotalEntrustBalance { get; set; }
        public double TotalDealAmount { get; set; }
        public double TotalDealBalance { get; set; }

        public bool IsNull()
        {
            return InsId == 0;
        }
    }
}
