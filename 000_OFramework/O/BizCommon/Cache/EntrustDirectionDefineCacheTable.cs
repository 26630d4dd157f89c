namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an entrust direction (委托方向), by EntrustDirection.</summary>
    public class EntrustDirectionDefineCacheTable : CacheTable<IEntrustDirectionCache, EntrustDirectionDefineCache>
    {
        public EntrustDirectionDefineCacheTable()
            : base(r => new object[] { r.EntrustDirection })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IEntrustDirectionCache GetPK(int entrustDirection)
        {
            return GetByKey(entrustDirection);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IEntrustDirectionCache GetPK(int entrustDirection, bool queryServer)
        {
            return GetByKey(entrustDirection);
        }
    }
}
