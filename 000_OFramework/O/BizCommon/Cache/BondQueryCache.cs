namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a bond's properties (债券属性).</summary>
    public class BondQueryCache : CacheRecord, IBondQueryCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
    }
}
