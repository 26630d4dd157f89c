using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen cash (沪深资金).</summary>
    public interface IShszCashCacheTable : ICacheReader<IShszCashCache>, ICacheInfo
    {
    }
}
