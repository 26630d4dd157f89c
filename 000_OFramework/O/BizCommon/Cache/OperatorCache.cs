namespace O.BizCommon.Cache
{
    /// <summary>A cached operator; the empty record answers lookups that find nothing.</summary>
    public class OperatorCache : IOperatorCache
    {
        public OperatorCache()
        {
            OperatorName = "";
        }

        public int OperatorNo { get; set; }
        public string OperatorName { get; set; }

        public bool IsNull()
        {
            return OperatorNo == 0;
        }
    }
}
