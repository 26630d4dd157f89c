namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a bond's internal rating (债券内部评级).</summary>
    public interface IBondAppraiseInnerCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        string OverallAppraise { get; }
    }
}
