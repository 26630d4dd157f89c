using System;
using System.Collections.Generic;
using O.Common.Public;

namespace O.BizCommon.Cache
{
    /// <summary>Reads the rows of a cache table, and hears of their changes.</summary>
    public interface ICacheReader<T>
    {
        List<T> GetAll();
        List<T> FindAll(Predicate<T> match);

        /// <summary>The first row that matches, or the table's empty record (null where it has none).</summary>
        T Find(Predicate<T> match);

        CacheInitStatus Status { get; }

        /// <summary>Raised after a row is added or changed, or the table loaded again (with the row, or null).</summary>
        event CacheChangeHandler<T> Changed;

        /// <summary>Returns once the table is loaded.</summary>
        void WaitForInit(bool showWaiting);
    }
}
