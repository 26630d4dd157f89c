namespace O.BizControl.Bank
{
    /// <summary>Buy or sell.</summary>
    public enum EnumBuySell
    {
        EM_BuySell_Buy = 1,
        EM_BuySell_Sell = 2
    }
}
