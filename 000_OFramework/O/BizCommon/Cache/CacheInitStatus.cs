namespace O.BizCommon.Cache
{
    /// <summary>Whether a cache table has been loaded.</summary>
    public enum CacheInitStatus
    {
        /// <summary>Not loaded yet.</summary>
        NotFound,
        Initializing,
        Initialized
    }
}
