namespace O.BizCommon.Cache
{
    /// <summary>A cached operator; a new OperatorCache with no OperatorNo is the empty record.</summary>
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
