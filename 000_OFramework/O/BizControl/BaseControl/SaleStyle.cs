namespace O.BizControl.BaseControl
{
    /// <summary>Whether a number box is of the buy or the sell side (its colour).</summary>
    public enum SaleStyle
    {
        BackColor,
        Buy,
        Direction,
        Purchase,
        Sale,
        SaleBuy,
        SaleSale,
        Sales,
        Sell
    }
}
