namespace O.BizCommon.Cache
{
    /// <summary>The cached order directions (委托方向), by direction (null where there is none).</summary>
    public class EntrustDirectionDefineCacheTable : CacheTable<IEntrustDirectionDefineCache, IEntrustDirectionDefineCache>, IEntrustDirectionDefineCacheTable
    {
        public EntrustDirectionDefineCacheTable()
            : base(o => (object)o.EntrustDirection, null)
        {
        }

        public IEntrustDirectionDefineCache GetPK(int entrustDirection)
        {
            return Get(entrustDirection);
        }

        public IEntrustDirectionDefineCache GetPK(int entrustDirection, bool queryServer)
        {
            return Get(entrustDirection);
        }
    }
}
