using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income and repo deals, by serial number.</summary>
    public interface IFixedRealDealCacheTable : ICacheReader<IFixedRealDealCache>, ICacheInfo
    {
        /// <summary>The deal, or the empty record (the table is loaded whole).</summary>
        IFixedRealDealCache GetPK(int realdealSerialNo, bool queryServer);
    }
}
