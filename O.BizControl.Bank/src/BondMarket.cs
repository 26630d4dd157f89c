namespace O.BizControl.Bank
{
    /// <summary>The bond markets.</summary>
    public enum BondMarket
    {
        银行间市场 = 5
    }
}
