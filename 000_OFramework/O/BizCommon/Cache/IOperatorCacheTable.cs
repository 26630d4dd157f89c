namespace O.BizCommon.Cache
{
    /// <summary>The cached operators.</summary>
    public interface IOperatorCacheTable : ICacheReader<IOperatorCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IOperatorCache GetPK(int operatorNo);

        /// <summary>The same lookup; queryServer: whether a record the cache lacks may be asked of the server.</summary>
        IOperatorCache GetPK(int operatorNo, bool queryServer);
    }
}
