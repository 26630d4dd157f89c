namespace O.EquityCommon
{
    /// <summary>What sent the items whose risk rules fired: an order (成交确认/委托), an instruction, or an automatic send.</summary>
    public enum TriggerRuleSource
    {
        TradeOrder,
        InsOrder,
        Auto
    }
}
