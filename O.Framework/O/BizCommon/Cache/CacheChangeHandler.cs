namespace O.BizCommon.Cache
{
    /// <summary>Told of a change to a cache table: the record (null when the whole table was loaded again) and what happened.</summary>
    public delegate void CacheChangeHandler<T>(T entity, CacheOperateType opType);
}
