/*
 * Holds one price tier as a plain settable record, the row type of PriceIntervalCacheTable.
 */
namespace O.BizCommon.Cache
{
    /// <summary>A cached price step.</summary>
    public class PriceIntervalCache : IPriceIntervalCache
    {
        public int MarketNo { get; set; }
        public int StockType { get; set; }
        public string CurrencyNo { get; set; }
        public int FutureKindId { get; set; }
        public int OptionType { get; set; }
        public double PriceMin { get; set; }
        public double PriceMax { get; set; }
        public double PriceInterval { get; set; }

        /// <summary>
        /// A tier counts as empty exactly when MarketNo is 0, whatever its prices are.
        /// </summary>
        public bool IsNull()
        {
            return MarketNo == 0;
        }
    }
}
