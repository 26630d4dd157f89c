namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a bond's properties (债券属性).</summary>
    public interface IBondQueryCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
    }
}
