namespace O.BizCommon.Cache
{
    /// <summary>The cached order directions (委托方向), by direction (an empty record, IsNull, where there is none).</summary>
    public class EntrustDirectionDefineCacheTable : CacheTable<IEntrustDirectionDefineCache, EntrustDirectionDefineCache>, IEntrustDirectionDefineCacheTable
    {
        public EntrustDirectionDefineCacheTable()
            : base(r => new object[] { r.EntrustDirection })
        {
        }

        public IEntrustDirectionDefineCache GetPK(int entrustDirection)
        {
            return GetByKey(entrustDirection);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IEntrustDirectionDefineCache GetPK(int entrustDirection, bool queryServer)
        {
            return GetByKey(entrustDirection);
        }
    }
}
