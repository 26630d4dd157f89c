/*
 * Holds one quote snapshot. The quote service fills its prices, limits and trade status through
 * the public setters, and callers use IsNull to tell the empty snapshot from a filled one.
 * AccessTime is stamped from the local clock only by RefreshAccessTime, while UpdateTime is left
 * to the filler.
 */
using System;

namespace O.BizCommon.H5Service
{
    /// <summary>A quote snapshot as the quote service fills it; one with no code is the empty snapshot.</summary>
    public class QuotationCache : IQuotationCache
    {
        public QuotationCache()
        {
            // The strings start empty rather than null, so a fresh snapshot answers IsNull true
            // and its status texts can be read without a null check.
            ReportCode = "";
            TradeStatusH5 = "";
            TradeStatusText = "";
        }

        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public double BidPrice1 { get; set; }
        public double SalePrice1 { get; set; }
        public double LastPrice { get; set; }
        public double PreClosePrice { get; set; }
        public double UplimitedPrice { get; set; }
        public double DownlimitedPrice { get; set; }
        public double SettlePrice { get; set; }
        public double PreSettlePrice { get; set; }
        public int AmountPerHand { get; set; }
        public string TradeStatusH5 { get; set; }
        public string TradeStatusText { get; set; }
        public bool Valid { get; set; }
        public DateTime UpdateTime { get; set; }
        public DateTime AccessTime { get; private set; }

        public void RefreshAccessTime()
        {
            AccessTime = DateTime.Now;
        }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
