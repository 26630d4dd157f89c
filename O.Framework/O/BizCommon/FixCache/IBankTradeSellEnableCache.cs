using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a combination's bond free for trading (交易可卖数量).</summary>
    public interface IBankTradeSellEnableCache : ICachePersistent
    {
        int CombiId { get; }
        string ReportCode { get; }
        int MarketNo { get; }
        char InvestType { get; }
        void RefreshAccessTime();
        double T0StockEnableAmount { get; }
        double T1StockEnableAmount { get; }
    }
}
