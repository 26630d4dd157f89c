namespace O.BizCommon.Cache
{
    /// <summary>The cached order directions (委托方向), by direction; the grids name it to show names for ids.</summary>
    public interface IEntrustDirectionDefineCacheTable : ICacheReader<IEntrustDirectionDefineCache>, ICacheInfo
    {
        IEntrustDirectionDefineCache GetPK(int entrustDirection);
        IEntrustDirectionDefineCache GetPK(int entrustDirection, bool queryServer);
    }
}
