using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A NEEQ (股转) security: its transfer mode ('T' agreement transfer).</summary>
    public interface INeeqStockCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        char TransferMode { get; }
    }
}
