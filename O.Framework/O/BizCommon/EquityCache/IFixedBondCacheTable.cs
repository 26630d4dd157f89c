using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds' trading terms, by code and market.</summary>
    public interface IFixedBondCacheTable : ICacheReader<IFixedBondCache>, ICacheInfo
    {
        /// <summary>The bond, or the empty record (the table is loaded whole).</summary>
        IFixedBondCache GetPK(string reportCode, int marketNo, bool queryServer);
    }
}
