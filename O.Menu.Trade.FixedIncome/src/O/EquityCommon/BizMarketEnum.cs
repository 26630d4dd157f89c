namespace O.EquityCommon
{
    /// <summary>The exchange markets by number: Shanghai 1, Shenzhen 2.</summary>
    public enum BizMarketEnum
    {
        BusinessSH = 1,
        BusinessSZ = 2
    }
}
