namespace O.BizCommon.Cache
{
    /// <summary>A cache table that can be loaded again from the server.</summary>
    public interface ICacheInfo
    {
        void RefreshFromServer();
    }
}
