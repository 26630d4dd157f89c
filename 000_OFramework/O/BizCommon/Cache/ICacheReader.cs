using System;
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>Reads the rows of a cache table.</summary>
    public interface ICacheReader<T>
    {
        List<T> GetAll();
        List<T> FindAll(Predicate<T> match);
    }
}
