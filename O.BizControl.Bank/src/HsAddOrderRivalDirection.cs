namespace O.BizControl.Bank
{
    /// <summary>
    /// A swap's direction (委托方向) as the IRS panels number it: 140 the own leg fixed (the first
    /// choice of RateExchangeOrderPanel, as RateExchangeConfirmPanel and the entities read 140),
    /// 141 the counterparty's leg fixed.
    /// </summary>
    public enum HsAddOrderRivalDirection
    {
        Pay = 141,
        Get = 140
    }
}
