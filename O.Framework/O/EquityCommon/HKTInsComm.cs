namespace O.EquityCommon
{
    /// <summary>Helpers of Hong Kong connect trading (港股通, markets 35 and 36).</summary>
    public static class HKTInsComm
    {
        /// <summary>The rules of a Hong Kong connect business: board lots of 100 and a price step of 0.01 HKD; null for other markets.</summary>
        public static InsBusinessEntity GetBusiness(int marketNo, int stockType, int entrustDirection)
        {
            if (marketNo != 35 && marketNo != 36) return null;
            return new InsBusinessEntity { MinVolume = 100, PriceInterval = 0.01 };
        }
    }
}
