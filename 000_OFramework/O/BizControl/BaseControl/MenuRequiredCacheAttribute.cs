using System;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A cache table a menu screen needs loaded before it opens, with an optional filter
    /// ("market_no:1,2"). The start loads every cache table at sign-in, so the tables named are there.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MenuRequiredCacheAttribute : Attribute
    {
        public MenuRequiredCacheAttribute(string cacheName, string filter = "")
        {
            CacheName = cacheName;
            Filter = filter;
        }

        public string CacheName { get; private set; }
        public string Filter { get; private set; }
    }
}
