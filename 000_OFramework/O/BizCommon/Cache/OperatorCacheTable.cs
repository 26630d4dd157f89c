namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an operator (操作员), by OperatorNo.</summary>
    public class OperatorCacheTable : CacheTable<IOperatorCache, OperatorCache>, IOperatorCacheTable
    {
        public OperatorCacheTable()
            : base(r => new object[] { r.OperatorNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOperatorCache GetPK(int operatorNo)
        {
            return GetByKey(operatorNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOperatorCache GetPK(int operatorNo, bool queryServer)
        {
            return GetByKey(operatorNo);
        }
    }
}
