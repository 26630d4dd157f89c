namespace O.BizCommon.H5Service
{
    /// <summary>The kind of quotation a screen subscribes to (snapshot, best bid and offer, ...).</summary>
    public enum ProxyQuotationType
    {
        Normal,
        Snap,
        Quotation,
        BID,
        ASE,
        MarketWs,
        K线2
    }
}
