namespace O.BizCommon.Cache
{
    /// <summary>The cached operators, as loaded from the server.</summary>
    public class OperatorCacheTable : CacheTable<IOperatorCache>, IOperatorCacheTable
    {
        public IOperatorCache GetPK(int operatorNo)
        {
            return Find(o => o.OperatorNo == operatorNo) ?? new OperatorCache();
        }

        /// <summary>Every record is loaded at sign-in, so one the cache lacks has no more to ask.</summary>
        public IOperatorCache GetPK(int operatorNo, bool queryServer)
        {
            return GetPK(operatorNo);
        }
    }
}
