namespace O.BizCommon.Cache
{
    /// <summary>An investment combination (组合) of an asset unit in the client cache. A new record with no key is the empty record.</summary>
    public class CombiCache : ICombiCache
    {
        public CombiCache()
        {
            CombiName = "";
        }

        public int CombiId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public string CombiName { get; set; }

        public bool IsNull()
        {
            return CombiId == 0;
        }
    }
}
