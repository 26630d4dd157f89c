namespace O.BizCommon.H5Service
{
    /// <summary>Which quote feed a snapshot is asked of (the stand-in client has one source for all).</summary>
    public enum ProxyQuotationType
    {
        Normal,
        Stock,
        Future,
        Level1,
        QuoteCache,
        DepthMarketDataEX,
        T_Quotation,
        QUOTATION_HQ_H5__010,
        Snap,
        Quotation,
        BID,
        ASE,
        MarketWs,
        K线2
    }
}
