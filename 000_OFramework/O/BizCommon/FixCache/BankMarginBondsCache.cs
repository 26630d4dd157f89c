using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a bond pledged by a downstream deal (下行质押券).</summary>
    public class BankMarginBondsCache : CacheRecord, IBankMarginBondsCache
    {
        public int DealNo { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
    }
}
