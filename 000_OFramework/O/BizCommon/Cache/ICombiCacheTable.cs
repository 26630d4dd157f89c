namespace O.BizCommon.Cache
{
    /// <summary>The cached combis.</summary>
    public interface ICombiCacheTable : ICacheReader<ICombiCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        ICombiCache GetPK(int combiId);

        /// <summary>The same lookup; queryServer: whether a record the cache lacks may be asked of the server.</summary>
        ICombiCache GetPK(int combiId, bool queryServer);
    }
}
