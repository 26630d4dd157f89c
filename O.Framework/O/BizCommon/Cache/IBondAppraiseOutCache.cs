namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a bond's external rating by one agency (债券外部评级).</summary>
    public interface IBondAppraiseOutCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        int AppraiseOrgan { get; }
        int AppraiseOrgId { get; }
        string OverallAppraise { get; }
    }
}
