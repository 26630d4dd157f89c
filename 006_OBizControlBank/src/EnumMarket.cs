namespace O.BizControl.Bank
{
    /// <summary>The trading markets.</summary>
    public enum EnumMarket
    {
        EM_TradeMarket_SH = 1
    }
}
