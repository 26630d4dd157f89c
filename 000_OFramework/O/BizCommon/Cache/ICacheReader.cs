using System;
using System.Collections.Generic;
using O.Common.Public;

namespace O.BizCommon.Cache
{
    /// <summary>A cache table as the screens read it.</summary>
    public interface ICacheReader<T>
    {
        CacheInitStatus Status { get; }

        /// <summary>Raised after a record is added, changed or removed, or the table loaded again.</summary>
        event CacheChangeHandler<T> Changed;

        List<T> GetAll();

        /// <summary>The first record that matches, or null.</summary>
        T Find(Predicate<T> match);

        List<T> FindAll(Predicate<T> match);

        /// <summary>Loads the table again from the server.</summary>
        void RefreshFromServer();

        /// <summary>Returns once the table is loaded.</summary>
        void WaitForInit(bool showWaiting);
    }
}
