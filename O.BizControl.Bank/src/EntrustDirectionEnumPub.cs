namespace O.BizControl.Bank
{
    /// <summary>The bid (buy) and ask (sell) directions of an instruction.</summary>
    public enum EntrustDirectionEnumPub
    {
        BID = 1,
        ASK = 2
    }
}
