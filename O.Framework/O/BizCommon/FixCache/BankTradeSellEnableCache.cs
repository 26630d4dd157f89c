using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a combination's bond free for trading (交易可卖数量).</summary>
    public class BankTradeSellEnableCache : CacheRecord, IBankTradeSellEnableCache
    {
        public int CombiId { get; set; }
        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public char InvestType { get; set; }
        public double T0StockEnableAmount { get; set; }
        public double T1StockEnableAmount { get; set; }
    }
}
