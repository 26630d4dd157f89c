using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached investment advices.</summary>
    public interface IAdviseCacheTable : ICacheReader<IAdviseCache>, ICacheInfo
    {
        /// <summary>The advice, or an empty record (IsNull) when there is none.</summary>
        IAdviseCache GetPK(int adviseId);

        /// <summary>The same lookup; queryServer: whether an advice the cache lacks may be asked of the server.</summary>
        IAdviseCache GetPK(int adviseId, bool queryServer);
    }
}
