namespace O.BizControl.Bank
{
    /// <summary>Where a repo was dealt.</summary>
    public enum EnumMarketIndicator
    {
        交易所回购,
        银行间回购
    }
}
