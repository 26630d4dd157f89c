namespace O.EquityCommon
{
    /// <summary>
    /// Entrust directions by name, with the numbers this tree gives them (the originals are not
    /// in the tree): 债券买入 3 and 卖出 4 (s3, s4; s0 none), 协议回购解押 111 and 112, 到期购回/返售
    /// instructions 117 and 118 and the expiry orders they become, 101 and 102.
    /// </summary>
    public enum EntrustDirection
    {
        s0 = 0,
        s3 = 3,
        s4 = 4,
        FixedExpiredBuyPledge = 101,
        FixedExpiredSalesPledge = 102,
        EntrustDirctRepoBuy = 111,
        EntrustDirctRepoSale = 112,
        FixedBuyOut = 117,
        FixedSetOut = 118
    }
}
