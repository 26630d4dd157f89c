using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached agreement repo contracts, by contract, market, direction and stockholder.</summary>
    public interface IXyhgRegisterCacheTable : ICacheReader<IXyhgRegisterCache>, ICacheInfo
    {
    }
}
