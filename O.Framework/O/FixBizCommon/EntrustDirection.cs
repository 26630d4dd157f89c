namespace O.FixBizCommon
{
    /// <summary>Entrust directions (委托方向, dictionary 610403): bond buy and sell, repo in and out.</summary>
    public enum EntrustDirection
    {
        Buy = 1,
        Sell = 2,
        买入 = 1,
        卖出 = 2,
        正回购 = '3',
        逆回购 = '4'
    }
}
