namespace O.EquityCommon
{
    /// <summary>
    /// The agreement-repo entrust directions, with the numbers this tree gives them: the first
    /// leg (买方发起 107, 卖方发起 108) and the buy-back and re-pledge of a running repo (113-116).
    /// </summary>
    public enum EntrustDirectionEnum
    {
        BuyInitiative = 107,
        SellInitiative = 108,
        正回购待购回 = 113,
        逆回购待返售 = 114,
        正回购续押 = 115,
        逆回购续押 = 116
    }
}
