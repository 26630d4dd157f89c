namespace O.BizCommon.Cache
{
    /// <summary>The cached combinations, by CombiId.</summary>
    public interface ICombiCacheTable : ICacheReader<ICombiCache>
    {
        /// <summary>The record, or an empty one (IsNull).</summary>
        ICombiCache GetPK(int combiId);

        ICombiCache GetPK(int combiId, bool queryServer);
    }
}
