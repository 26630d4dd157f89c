namespace O.BizCommon.Cache
{
    /// <summary>An operator in the client cache. A new record with no key is the empty record.</summary>
    public class OperatorCache : IOperatorCache
    {
        public OperatorCache()
        {
            OperatorName = "";
        }

        public int OperatorNo { get; set; }
        public string OperatorName { get; set; }
        public bool IsTrader { get; set; }

        public bool IsNull()
        {
            return OperatorNo == 0;
        }
    }
}
