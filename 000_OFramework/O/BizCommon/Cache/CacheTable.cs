using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// The cached records of one table, as loaded from the server; a lookup that finds nothing
    /// answers the table's empty record (IsNull).
    /// </summary>
    public class CacheTable<T> where T : class, ICachePersistent
    {
        private readonly Func<T> _empty;
        private List<T> _rows = new List<T>();

        public CacheTable(Func<T> empty)
        {
            _empty = empty;
        }

        /// <summary>Replaces the cached records.</summary>
        public void Load(IEnumerable<T> rows)
        {
            _rows = rows.ToList();
        }

        public List<T> GetAll()
        {
            return _rows.ToList();
        }

        /// <summary>The first record that matches, or null.</summary>
        public T Find(Predicate<T> match)
        {
            return _rows.Find(match);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return _rows.FindAll(match);
        }

        /// <summary>The first record that matches, or the empty record.</summary>
        protected T FindOrEmpty(Predicate<T> match)
        {
            return _rows.Find(match) ?? _empty();
        }
    }
}
