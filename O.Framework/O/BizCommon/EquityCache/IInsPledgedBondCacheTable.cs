using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds pledged under repo instructions.</summary>
    public interface IInsPledgedBondCacheTable : ICacheReader<IInsPledgedBondCache>, ICacheInfo
    {
    }
}
