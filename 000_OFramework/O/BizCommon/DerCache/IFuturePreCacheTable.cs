using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures pre-orders.</summary>
    public interface IFuturePreCacheTable : ICacheReader<IFuturePreCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IFuturePreCache GetPK(int schemeSerialNo);
    }
}
