namespace O.BizControl.Bank
{
    /// <summary>The business kind of an inter-bank instruction (InsDisplayType).</summary>
    public enum BarTradeTypeEnumPub
    {
        BOND = 10,
        REPO = 11,
        OUTRIGHTREPO = 12,
        ISLB = 13,
        MATCH = 15,
        Rate_Change = 17
    }
}
