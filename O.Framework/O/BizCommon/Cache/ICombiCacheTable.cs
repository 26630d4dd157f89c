namespace O.BizCommon.Cache
{
    /// <summary>The cached investment combinations (投资组合), by combination id; the grids name it to show names for ids.</summary>
    public interface ICombiCacheTable : ICacheReader<ICombiCache>, ICacheInfo
    {
        ICombiCache GetPK(int combiId);
        ICombiCache GetPK(int combiId, bool queryServer);
    }
}
