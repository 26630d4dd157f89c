namespace O.BizCommon.Cache
{
    /// <summary>A futures arbitrage code and its two legs.</summary>
    public interface IFutureArbiCodeCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        string FirstlegReportcode { get; }
        int FirstlegMarketno { get; }
        string SecondlegReportcode { get; }
        int SecondlegMarketno { get; }
    }
}
