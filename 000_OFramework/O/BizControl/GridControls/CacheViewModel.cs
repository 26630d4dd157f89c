using System.ComponentModel;
using O.BizCommon.Cache;

namespace O.BizControl.GridControls
{
    /// <summary>A grid row over a cached record: its properties show the record's fields.</summary>
    public abstract class CacheViewModel<T> where T : ICachePersistent
    {
        /// <summary>The cached record the row shows.</summary>
        [Browsable(false)]
        public T CacheItem { get; set; }

        /// <summary>Takes what the row keeps of its own from CacheItem, after CacheItem is set.</summary>
        public abstract void SetValue();
    }
}
