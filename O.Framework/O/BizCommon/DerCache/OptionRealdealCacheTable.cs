using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached option deals (期权成交), by deal serial number.</summary>
    public class OptionRealdealCacheTable : CacheTable<IOptionRealdealCache, OptionRealdealCache>, IOptionRealdealCacheTable
    {
        public OptionRealdealCacheTable()
            : base(o => (object)o.RealdealSerialNo, null)
        {
        }
    }
}
