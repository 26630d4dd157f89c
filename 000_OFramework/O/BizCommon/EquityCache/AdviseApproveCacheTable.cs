using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached approvals of the investment advices, as loaded from the server.</summary>
    public class AdviseApproveCacheTable : CacheTable<IAdviseApproveCache>, IAdviseApproveCacheTable
    {
    }
}
