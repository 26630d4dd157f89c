using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures entrusts.</summary>
    public interface IFutureEntrustCacheTable : ICacheReader<IFutureEntrustCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IFutureEntrustCache GetPK(int entrustSerialNo);
    }
}
