using System;
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>A table of the client cache: its rows, and the event raised when they were replaced.</summary>
    public interface ICacheReader<T>
    {
        /// <summary>The first row that matches, or the default (null) when none does.</summary>
        T Find(Predicate<T> match);
        List<T> FindAll(Predicate<T> match);
        /// <summary>Raised after the rows were loaded or refreshed from the server (on the loading thread).</summary>
        event EventHandler CacheChanged;
    }
}
