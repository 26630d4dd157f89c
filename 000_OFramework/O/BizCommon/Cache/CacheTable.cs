using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cache table of rows of TItem (held as TRow where the client writes them), keyed by a key
    /// the table makes from a row. Loader reads the rows from the server (none: the table keeps what
    /// it holds); a key that finds nothing answers the table's empty record (or null where it has none).
    /// </summary>
    public class CacheTable<TItem, TRow> : ICacheReader<TItem>, ICacheInfo, ICache<TRow>
        where TItem : class, ICachePersistent
        where TRow : class, TItem
    {
        private readonly Func<TItem, object> _key;
        private readonly Func<TItem> _empty;
        private readonly object _lock = new object();
        private List<TItem> _rows = new List<TItem>();
        private Dictionary<object, TItem> _byKey = new Dictionary<object, TItem>();

        public CacheTable(Func<TItem, object> key, Func<TItem> empty)
        {
            _key = key;
            _empty = empty;
        }

        /// <summary>Reads the table's rows from the server.</summary>
        public Func<IEnumerable<TItem>> Loader { get; set; }

        public event EventHandler DataChanged;

        /// <summary>Replaces the rows.</summary>
        public void Load(IEnumerable<TItem> rows)
        {
            var list = rows.ToList();
            var byKey = new Dictionary<object, TItem>();
            foreach (var row in list) byKey[_key(row)] = row;
            lock (_lock)
            {
                _rows = list;
                _byKey = byKey;
            }
            Status = CacheInitStatus.Inited;
            OnDataChanged();
        }

        public void RefreshFromServer()
        {
            if (Loader != null) Load(Loader());
        }

        public void RefreshFromServerAll()
        {
            RefreshFromServer();
        }

        public List<TItem> GetAll()
        {
            lock (_lock) return _rows.ToList();
        }

        public List<TItem> FindAll(Predicate<TItem> match)
        {
            lock (_lock) return _rows.FindAll(match);
        }

        /// <summary>The first row that matches, or the empty record (null where the table has none).</summary>
        public TItem Find(Predicate<TItem> match)
        {
            TItem found;
            lock (_lock) found = _rows.Find(match);
            return found != null || _empty == null ? found : _empty();
        }

        /// <summary>Whether the table has been loaded.</summary>
        public CacheInitStatus Status { get; private set; }

        public void Insert(TRow item, bool notify, bool replace)
        {
            var key = _key(item);
            lock (_lock)
            {
                TItem old;
                if (_byKey.TryGetValue(key, out old))
                {
                    if (!replace) return;
                    _rows.Remove(old);
                }
                _rows.Add(item);
                _byKey[key] = item;
            }
            if (notify) OnDataChanged();
        }

        /// <summary>The row of a key, or the empty record.</summary>
        protected TItem Get(object key)
        {
            TItem row;
            lock (_lock)
            {
                if (_byKey.TryGetValue(key, out row)) return row;
            }
            return _empty == null ? null : _empty();
        }

        /// <summary>The rows of the keys that have one.</summary>
        protected List<TItem> GetMany(IEnumerable<object> keys)
        {
            lock (_lock)
            {
                var found = new List<TItem>();
                foreach (var key in keys)
                {
                    TItem row;
                    if (_byKey.TryGetValue(key, out row)) found.Add(row);
                }
                return found;
            }
        }

        protected void OnDataChanged()
        {
            var handler = DataChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
