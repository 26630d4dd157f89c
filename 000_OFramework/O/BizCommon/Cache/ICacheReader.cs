using System;
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>Reads the rows of a cache table.</summary>
    public interface ICacheReader<T>
    {
        List<T> GetAll();
        List<T> FindAll(Predicate<T> match);

        /// <summary>The first row that matches, or the table's empty record (null where it has none).</summary>
        T Find(Predicate<T> match);
    }
}
