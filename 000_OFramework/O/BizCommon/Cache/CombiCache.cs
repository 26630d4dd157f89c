namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a combination (组合).</summary>
    public class CombiCache : CacheRecord, ICombiCache
    {
        public int CombiId { get; set; }
        public int AssetId { get; set; }
        public string CombiName { get; set; }
        public int FundId { get; set; }
    }
}
