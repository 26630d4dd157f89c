namespace O.BizCommon.Cache
{
    /// <summary>What happened to a cached record, as a cache table reports it.</summary>
    public enum CacheOperateType
    {
        Insert,
        Update,
        Delete,
        /// <summary>The whole table was loaded again.</summary>
        Reload
    }
}
