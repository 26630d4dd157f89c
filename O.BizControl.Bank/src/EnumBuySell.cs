namespace O.BizControl.Bank
{
    /// <summary>Buy or sell a bond (3 债券买入, 4 债券卖出, the directions the match grids sum).</summary>
    public enum EnumBuySell
    {
        EM_BuySell_Buy = 3,
        EM_BuySell_Sell = 4
    }
}
