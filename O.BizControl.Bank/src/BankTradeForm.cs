namespace O.BizControl.Bank
{
    /// <summary>The trade forms of downstream deals.</summary>
    public enum BankTradeForm
    {
        质押式回购 = 1,
        买断式回购 = 2,
        转质押式回购 = 3,
        拆借 = 4,
        信用拆借 = 5,
        对敲 = 6
    }
}
