using System;
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>A cache table of records; a lookup that finds nothing answers an empty record (IsNull).</summary>
    public interface ICacheReader<T> where T : ICachePersistent
    {
        CacheInitStatus Status { get; }

        /// <summary>Raised after the table's records were reloaded.</summary>
        event EventHandler Refreshed;

        /// <summary>The first record that matches, or an empty record (IsNull) when none does.</summary>
        T Find(Predicate<T> match);

        List<T> FindAll(Predicate<T> match);

        List<T> GetAll();

        /// <summary>Reloads the table from the server.</summary>
        void RefreshFromServer();
    }
}
