using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a combination's bond free for instructions (指令可卖数量).</summary>
    public interface IBankOutInsSellEnableCache : ICachePersistent
    {
        int CombiId { get; }
        string ReportCode { get; }
        int MarketNo { get; }
        void RefreshAccessTime();
        double T0StockEnableAmount { get; }
        double T1StockEnableAmount { get; }
    }
}
