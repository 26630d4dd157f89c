using System.ComponentModel;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A grid row over one row of a client cache table (CacheItem); its properties are the grid's
    /// columns.
    /// </summary>
    public abstract class CacheViewModel<T>
    {
        [Browsable(false)]
        public T CacheItem { get; set; }

        /// <summary>Takes what the row keeps from CacheItem, after CacheItem was set.</summary>
        public abstract void SetValue();
    }
}
