namespace O.EquityCommon
{
    /// <summary>The trading rules of Shanghai and Shenzhen spot trading.</summary>
    public static class SpotCommon
    {
        /// <summary>Buy direction (买入).</summary>
        public const int DirectionBuy = 1;

        /// <summary>
        /// The rules of a business on markets 1 (Shanghai) and 2 (Shenzhen): buys in lots of 100, sells
        /// down to a single share (odd lots may be sold), a price step of 0.01 and a limit price always
        /// given. Other markets have no spot rules here (null).
        /// </summary>
        public static SpotEntrustEntity GetBusiness(int marketNo, int stockType, int entrustDirection)
        {
            if (marketNo != 1 && marketNo != 2) return null;
            return new SpotEntrustEntity
            {
                MinVolume = entrustDirection == DirectionBuy ? 100 : 1,
                PriceInterval = 0.01,
                NumUnit = "股"
            };
        }
    }
}
