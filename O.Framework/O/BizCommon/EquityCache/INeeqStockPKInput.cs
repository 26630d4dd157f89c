namespace O.BizCommon.EquityCache
{
    /// <summary>The key of a NEEQ security.</summary>
    public interface INeeqStockPKInput
    {
        string ReportCode { get; }
        int MarketNo { get; }
    }
}
