using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an asset unit's cash free for inter-bank instructions (指令可用资金).</summary>
    public class BankOutInsAvailCache : CacheRecord, IBankOutInsAvailCache
    {
        public int AssetId { get; set; }
        public double T0CashAvailableValue { get; set; }
        public double T1CashAvailableValue { get; set; }
    }
}
