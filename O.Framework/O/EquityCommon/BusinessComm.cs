namespace O.EquityCommon
{
    /// <summary>The trading rules by business, over the markets the client trades.</summary>
    public static class BusinessComm
    {
        /// <summary>
        /// The rules of a business: spot rules on markets 1 and 2; on the Hong Kong connect markets
        /// (35, 36) the board lot and price step of HKTInsComm, counted in shares; null elsewhere.
        /// </summary>
        public static SpotEntrustEntity GetTradeBusiness(int marketNo, int stockType, int entrustDirection)
        {
            var hk = HKTInsComm.GetBusiness(marketNo, stockType, entrustDirection);
            if (hk != null) return new SpotEntrustEntity { MinVolume = hk.MinVolume, PriceInterval = hk.PriceInterval, NumUnit = "股" };
            return SpotCommon.GetBusiness(marketNo, stockType, entrustDirection);
        }
    }
}
