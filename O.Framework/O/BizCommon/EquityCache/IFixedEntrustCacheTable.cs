using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income orders, by serial number.</summary>
    public interface IFixedEntrustCacheTable : ICacheReader<IFixedEntrustCache>, ICacheInfo
    {
        /// <summary>The order, or the empty record.</summary>
        IFixedEntrustCache GetPK(int entrustSerialNo);
    }
}
