using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// The rows of one client cache table. LoadFrom keeps where they come from (the server's cache
    /// load), so that RefreshFromServer can read them again.
    /// </summary>
    public class CacheTable<T> : ICacheReader<T>
    {
        private readonly object _lock = new object();
        private List<T> _rows = new List<T>();
        private Func<IEnumerable<T>> _source;

        public event EventHandler CacheChanged;

        /// <summary>Replaces the rows.</summary>
        public void Load(IEnumerable<T> rows)
        {
            var list = rows.ToList();
            lock (_lock) _rows = list;
            var changed = CacheChanged;
            if (changed != null) changed(this, EventArgs.Empty);
        }

        /// <summary>Loads the rows that the source reads from the server, and keeps it for RefreshFromServer.</summary>
        public void LoadFrom(Func<IEnumerable<T>> source)
        {
            _source = source;
            Load(source());
        }

        /// <summary>Reads the rows from the server again, from the source given to LoadFrom.</summary>
        public void RefreshFromServer()
        {
            Load(_source());
        }

        public T Find(Predicate<T> match)
        {
            lock (_lock) return _rows.Find(match);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            lock (_lock) return _rows.FindAll(match);
        }
    }
}
