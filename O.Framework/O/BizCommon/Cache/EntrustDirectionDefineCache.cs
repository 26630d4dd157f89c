namespace O.BizCommon.Cache
{
    /// <summary>An entrust direction (委托方向) and its name in the client cache. A new record with no key is the empty record.</summary>
    public class EntrustDirectionDefineCache : IEntrustDirectionDefineCache
    {
        public EntrustDirectionDefineCache()
        {
            EntrustDirectionName = "";
        }

        public int EntrustDirection { get; set; }
        public string EntrustDirectionName { get; set; }

        public bool IsNull()
        {
            return EntrustDirection == 0;
        }
    }
}
