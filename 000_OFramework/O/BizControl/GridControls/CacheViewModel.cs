using System.ComponentModel;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A grid row over a cached record (CacheItem), made by an OCacheViewController for each record
    /// of its cache table; SetValue is called once the record is set, for what the row works out
    /// from it.
    /// </summary>
    public abstract class CacheViewModel<T>
    {
        [Browsable(false)]
        public T CacheItem { get; set; }

        public virtual void SetValue()
        {
        }
    }
}
