namespace O.EquityCommon
{
    /// <summary>What the single-instruction screens share.</summary>
    public static class SingleInsComm
    {
        /// <summary>
        /// The kind of order a direction is on a market for a kind of security: the fixed-income
        /// directions (债券买卖 3 and 4, 债转股 10, the repo directions from 101) count in 张, the
        /// others in 股; on the spot markets it has the spot rules (SpotCommon.GetBusiness).
        /// </summary>
        public static BusinessBaseEntity GetBusiness(int marketNo, int stockType, int entrustDirection)
        {
            bool fixedIncome = entrustDirection == 3 || entrustDirection == 4 || entrustDirection == 10 || entrustDirection > 100;
            var business = new BusinessBaseEntity(fixedIncome ? "张" : "股");
            var spot = SpotCommon.GetBusiness(marketNo, stockType, entrustDirection);
            if (spot != null)
            {
                business.MinVolume = spot.MinVolume;
                business.PriceInterval = spot.PriceInterval;
                business.SupportUnlimitedPrice = spot.SupportUnlimitedPrice;
            }
            return business;
        }
    }
}
