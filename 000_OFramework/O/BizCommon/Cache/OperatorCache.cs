namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an operator (操作员).</summary>
    public class OperatorCache : CacheRecord, IOperatorCache
    {
        public bool IsTrader { get; set; }
        public int OperatorNo { get; set; }
        public string OperatorName { get; set; }
    }
}
