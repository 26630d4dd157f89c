namespace O.BizCommon.Cache
{
    /// <summary>A cached combi; a new CombiCache with no CombiId is the empty record.</summary>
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
