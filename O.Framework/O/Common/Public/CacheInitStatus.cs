namespace O.Common.Public
{
    /// <summary>Whether a cache table has been loaded (several names stand for loaded).</summary>
    public enum CacheInitStatus
    {
        /// <summary>Not loaded yet.</summary>
        NotFound,
        NotInit = NotFound,
        Initializing,
        Initing = Initializing,
        Initialized,
        Finished = Initialized,
        Inited = Initialized
    }
}
