namespace O.BizCommon.Cache
{
    /// <summary>A cached investment combination (组合) of an asset unit; one with no CombiId is the empty record.</summary>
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
