using System;

namespace O.BizControl.BaseControl
{
    /// <summary>A cache table a menu screen needs loaded before it opens, with an optional row filter ("market_no:1,2").</summary>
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
