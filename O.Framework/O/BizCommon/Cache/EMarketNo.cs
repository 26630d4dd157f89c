namespace O.BizCommon.Cache
{
    /// <summary>Market numbers (交易市场) by name.</summary>
    public enum EMarketNo
    {
        上海交易所 = 1,
        港股通 = 35
    }
}
