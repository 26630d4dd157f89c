using System;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A cache a menu screen needs loaded before it opens (e.g. "Stock"), with an optional filter of
    /// the rows it needs (e.g. "market_no:1,2"). The stand-in client loads its caches whole at start.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MenuRequiredCacheAttribute : Attribute
    {
        public MenuRequiredCacheAttribute(string cacheName)
            : this(cacheName, "")
        {
        }

        public MenuRequiredCacheAttribute(string cacheName, string filter)
        {
            CacheName = cacheName;
            Filter = filter;
        }

        public string CacheName { get; private set; }
        public string Filter { get; private set; }
    }
}
