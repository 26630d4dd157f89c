using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen bonds, by code and market.</summary>
    public interface IShszBondCacheTable : ICacheReader<IShszBondCache>, ICacheInfo
    {
        /// <summary>The bond, or the empty record (the table is loaded whole).</summary>
        IShszBondCache GetPK(string reportCode, int marketNo, bool queryServer);
    }
}
