using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an asset unit's cash free for inter-bank trading (交易可用资金).</summary>
    public class BankTradeAvailCache : CacheRecord, IBankTradeAvailCache
    {
        public int AssetId { get; set; }
        public double T0CashAvailableValue { get; set; }
        public double T1CashAvailableValue { get; set; }
    }
}
