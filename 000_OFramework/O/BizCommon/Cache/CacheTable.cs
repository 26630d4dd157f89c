using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cache table loaded by its loader (the start sets it to read the server's table): the
    /// records, replaced whole at each reload, and the empty record a lookup answers when it finds
    /// nothing.
    /// </summary>
    public class CacheTable<T> : ICacheReader<T> where T : ICachePersistent
    {
        private readonly Func<T> _empty;
        private List<T> _rows = new List<T>();
        private volatile CacheInitStatus _status = CacheInitStatus.NotInit;

        public CacheTable(Func<T> empty)
        {
            _empty = empty;
        }

        /// <summary>Reads the table's records from the server.</summary>
        public Func<IEnumerable<T>> Loader { get; set; }

        public CacheInitStatus Status
        {
            get { return _status; }
        }

        public event EventHandler Refreshed;

        /// <summary>The records as last loaded.</summary>
        protected List<T> Rows
        {
            get { return _rows; }
        }

        /// <summary>Replaces the records.</summary>
        public void Load(IEnumerable<T> rows)
        {
            _rows = rows.ToList();
            _status = CacheInitStatus.Inited;
            if (Refreshed != null) Refreshed(this, EventArgs.Empty);
        }

        public void RefreshFromServer()
        {
            if (Loader == null) return;
            _status = CacheInitStatus.Initing;
            Load(Loader());
        }

        public T Find(Predicate<T> match)
        {
            var found = _rows.Find(match);
            return found == null ? _empty() : found;
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return _rows.FindAll(match);
        }

        public List<T> GetAll()
        {
            return _rows.ToList();
        }

        /// <summary>The first record that matches, or the empty record.</summary>
        protected T First(Func<T, bool> match)
        {
            var found = _rows.FirstOrDefault(match);
            return found == null ? _empty() : found;
        }
    }
}
