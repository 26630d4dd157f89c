namespace O.BizControl.Bank
{
    /// <summary>
    /// The trading markets, as 006 uses them: its one use (MatchConfirmPanel, the accrued interest of
    /// a match instruction's bond) asks it of an inter-bank bond, which the server knows in the
    /// inter-bank market (5, BondMarket.银行间市场).
    /// </summary>
    public enum EnumMarket
    {
        EM_TradeMarket_SH = 5
    }
}
