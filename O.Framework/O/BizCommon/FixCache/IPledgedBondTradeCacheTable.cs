using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached bonds pledged by deals.</summary>
    public interface IPledgedBondTradeCacheTable : ICacheReader<IPledgedBondTradeCache>
    {
    }
}
