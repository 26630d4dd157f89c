using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached agreement repo contracts, by contract, market, direction and stockholder.</summary>
    public class XyhgRegisterCacheTable : CacheTable<IXyhgRegisterCache, XyhgRegisterCache>, IXyhgRegisterCacheTable
    {
        public XyhgRegisterCacheTable()
            : base(o => (object)(o.ContractNo + "|" + o.MarketNo + "|" + o.EntrustDirection + "|" + o.StockholderId), () => new XyhgRegisterCache())
        {
        }

    }
}
