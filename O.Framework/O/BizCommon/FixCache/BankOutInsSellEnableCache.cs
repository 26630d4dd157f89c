using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a combination's bond free for instructions (指令可卖数量).</summary>
    public class BankOutInsSellEnableCache : CacheRecord, IBankOutInsSellEnableCache
    {
        public int CombiId { get; set; }
        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public double T0StockEnableAmount { get; set; }
        public double T1StockEnableAmount { get; set; }
    }
}
