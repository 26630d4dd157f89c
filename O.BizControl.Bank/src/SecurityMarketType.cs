namespace O.BizControl.Bank
{
    /// <summary>The markets of securities.</summary>
    public enum SecurityMarketType
    {
        银行间市场固定利率债 = 5
    }
}
