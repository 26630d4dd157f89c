namespace O.BizControl.Bank
{
    /// <summary>The market whose business date the swap screens use.</summary>
    public static class HsMarketType
    {
        public const int RMB = 5;
    }
}
