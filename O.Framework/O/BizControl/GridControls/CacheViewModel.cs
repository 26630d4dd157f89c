using System.ComponentModel;
using O.BizCommon.Cache;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A grid row over a cached record (CacheItem), made by a cache view for each record of its
    /// table: its properties show the record's fields, and SetValue takes what the row keeps of its
    /// own from CacheItem, after CacheItem is set.
    /// </summary>
    public abstract class CacheViewModel<T> where T : ICachePersistent
    {
        /// <summary>The cached record the row shows.</summary>
        [Browsable(false)]
        public T CacheItem { get; set; }

        public virtual void SetValue()
        {
        }
    }
}
