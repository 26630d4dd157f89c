namespace O.EquityCommon
{
    /// <summary>Helpers of single-instruction trading.</summary>
    public static class SingleInsComm
    {
        /// <summary>The spot trading rules of a business (see SpotCommon.GetBusiness).</summary>
        public static SpotEntrustEntity GetBusiness(int marketNo, int stockType, int entrustDirection)
        {
            return SpotCommon.GetBusiness(marketNo, stockType, entrustDirection);
        }
    }
}
