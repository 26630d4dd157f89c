namespace O.BizCommon.H5Service
{
    /// <summary>A quotation snapshot; a new QuotationCache is the invalid (no quotation) snapshot.</summary>
    public class QuotationCache : IQuotationCache
    {
        public QuotationCache()
        {
            ReportCode = "";
            TradeStatusText = "";
        }

        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public bool Valid { get; set; }
        public double LastPrice { get; set; }
        public double PreClosePrice { get; set; }
        public double BuyPrice1 { get; set; }
        public double SellPrice1 { get; set; }
        public double UplimitedPrice { get; set; }
        public double DownlimitedPrice { get; set; }
        public double AmountPerHand { get; set; }
        public string TradeStatusText { get; set; }

        public void RefreshAccessTime()
        {
        }
    }
}
