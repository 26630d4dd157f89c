namespace O.BizCommon.Cache
{
    /// <summary>A futures contract: its kind and contract multiple.</summary>
    public interface IFutureCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        int FutureKindId { get; }
        double Multiple { get; }
    }
}
