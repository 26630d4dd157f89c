using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached approvals of the investment advices.</summary>
    public interface IAdviseApproveCacheTable : ICacheReader<IAdviseApproveCache>, ICacheInfo
    {
    }
}
