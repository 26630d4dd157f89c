namespace O.FixBizCommon
{
    /// <summary>Where the risk rules a judgement shows were touched: which step of the trade.</summary>
    public enum TriggerRuleSource
    {
        Order,
        订单录入,
        OrderInfoConfirm,
        Sure,
        交易,
        TradeFix,
        CreditLine,
        BankInsView
    }
}
