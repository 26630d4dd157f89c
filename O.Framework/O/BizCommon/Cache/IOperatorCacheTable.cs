namespace O.BizCommon.Cache
{
    /// <summary>The cached operators, by operator number.</summary>
    public interface IOperatorCacheTable : ICacheReader<IOperatorCache>, ICacheInfo
    {
        /// <summary>The row, or the empty record.</summary>
        IOperatorCache GetPK(int operatorNo);

        /// <summary>The same lookup (the table is loaded whole).</summary>
        IOperatorCache GetPK(int operatorNo, bool queryServer);
    }
}
