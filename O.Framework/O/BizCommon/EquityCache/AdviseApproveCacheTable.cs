using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached approvals of the investment advices, by approval serial number.</summary>
    public class AdviseApproveCacheTable : CacheTable<IAdviseApproveCache, AdviseApproveCache>, IAdviseApproveCacheTable
    {
        public AdviseApproveCacheTable()
            : base(o => (object)o.ApproveSerialNo, () => new AdviseApproveCache())
        {
        }
    }
}
