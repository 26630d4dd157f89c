namespace O.BizCommon.Cache
{
    /// <summary>Whether a cache table has been loaded from the server.</summary>
    public enum CacheInitStatus
    {
        NotInit,
        Initing,
        Inited
    }
}
