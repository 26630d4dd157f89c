namespace O.EquityCommon
{
    /// <summary>Helpers of margin trading (融资融券).</summary>
    public static class RzrqCommFunc
    {
        private static bool _initialized;

        /// <summary>Prepares the margin-trading rules; later calls do nothing.</summary>
        public static void InitSpotParam()
        {
            _initialized = true;
        }

        /// <summary>
        /// The margin rules of a security type on a market: Shanghai ("1") and Shenzhen ("2") trade on
        /// margin, counted in shares; null for other markets, or before InitSpotParam.
        /// </summary>
        public static RzrqStockTypeEntity GetSpotTradeStockTypeRule(string marketNo, string stockType)
        {
            if (!_initialized || (marketNo != "1" && marketNo != "2")) return null;
            return new RzrqStockTypeEntity { MarketNo = marketNo, StockType = stockType, NumUnit = "股" };
        }
    }
}
