namespace O.BizControl.Bank
{
    /// <summary>Downstream deal market indicators (MarketIndicator).</summary>
    public static class TradeMarketIndicator
    {
        public const string 质券融出_质券回购融出 = "9";
    }
}
