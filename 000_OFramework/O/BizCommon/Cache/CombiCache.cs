namespace O.BizCommon.Cache
{
    /// <summary>A cached combi; the empty record answers lookups that find nothing.</summary>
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
