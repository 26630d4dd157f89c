namespace O.BizControl.BaseControl
{
    /// <summary>The colour of a figure by trade side: buy (red), sell (green) or none.</summary>
    public enum SaleStyle
    {
        Normal,
        Default,
        NoneColor,
        SaleStyle_Default,
        Buy,
        BidStyle,
        BuyDarkRedColor,
        SaleStyle_Buy,
        Sale,
        AskStyle,
        SaleDarkGreenColor,
        SaleStyle_Sell,
        BackColor,
        Direction,
        Purchase,
        SaleBuy,
        SaleSale,
        Sales,
        Sell
    }
}
