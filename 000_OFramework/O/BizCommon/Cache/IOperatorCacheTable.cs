namespace O.BizCommon.Cache
{
    /// <summary>The cached operators, by OperatorNo.</summary>
    public interface IOperatorCacheTable : ICacheReader<IOperatorCache>
    {
        /// <summary>The record, or an empty one (IsNull).</summary>
        IOperatorCache GetPK(int operatorNo);

        IOperatorCache GetPK(int operatorNo, bool queryServer);
    }
}
