namespace O.BizControl.Bank
{
    /// <summary>The directions of a bond match (撮合) instruction: requests and two-sided quotes.</summary>
    public enum BankEntrustDirection
    {
        买请求 = 11,
        卖请求 = 12,
        买双方报价 = 13,
        卖双方报价 = 14
    }
}
