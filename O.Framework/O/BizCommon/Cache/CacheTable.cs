using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using O.Common.Public;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cache table of rows of TItem (held as TRow where the client writes them), keyed by a key
    /// the table makes from a row. Loader reads the rows from the server (none: the table keeps what
    /// it holds); a key that finds nothing answers the table's empty record (or null where it has
    /// none). Readers hear of loads and writes through DataChanged, and through Changed with the
    /// row written.
    /// </summary>
    public class CacheTable<TItem, TRow> : ICacheReader<TItem>, ICacheInfo, ICache<TRow>, IReaderCacheInfo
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

        /// <summary>
        /// A table keyed by the parts of a row's key, in the order GetByKey takes them, whose empty
        /// record is a TRow (a CacheRecord) marked null.
        /// </summary>
        public CacheTable(Func<TItem, object[]> keyParts)
            : this(r => Key(keyParts(r)), EmptyRecord)
        {
        }

        /// <summary>Reads the table's rows from the server.</summary>
        public Func<IEnumerable<TItem>> Loader { get; set; }

        /// <summary>Whether the table has been loaded.</summary>
        public CacheInitStatus Status { get; private set; }

        public event EventHandler DataChanged;

        public event CacheChangeHandler<TItem> Changed;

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
                Status = CacheInitStatus.Initialized;
            }
            OnDataChanged(null, CacheOperateType.Reload);
        }

        public void RefreshFromServer()
        {
            if (Loader != null) Load(Loader());
        }

        public void RefreshFromServerAll()
        {
            RefreshFromServer();
        }

        /// <summary>The tables are loaded at sign-in before any screen opens, so there is nothing to wait for.</summary>
        public void WaitForInit(bool showWaiting)
        {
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

        /// <summary>Adds a row; replace: a row with the same key gives way (in its place); notify: readers hear of it.</summary>
        public void Insert(TRow item, bool notify, bool replace = false)
        {
            var key = _key(item);
            CacheOperateType operation;
            lock (_lock)
            {
                TItem old;
                if (_byKey.TryGetValue(key, out old))
                {
                    if (!replace) return;
                    _rows[_rows.IndexOf(old)] = item;
                    operation = CacheOperateType.Update;
                }
                else
                {
                    _rows.Add(item);
                    operation = CacheOperateType.Insert;
                }
                _byKey[key] = item;
            }
            if (notify) OnDataChanged(item, operation);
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

        /// <summary>The row whose key has these parts (a table made with the parts' constructor), or the empty record.</summary>
        protected TItem GetByKey(params object[] parts)
        {
            return Get(Key(parts));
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
            OnDataChanged(null, CacheOperateType.Reload);
        }

        private void OnDataChanged(TItem item, CacheOperateType operation)
        {
            var handler = DataChanged;
            if (handler != null) handler(this, EventArgs.Empty);
            var changed = Changed;
            if (changed != null) changed(item, operation);
        }

        /// <summary>A key made of parts: their invariant texts joined with '|'.</summary>
        protected static object Key(params object[] parts)
        {
            return string.Join("|", parts.Select(p => Convert.ToString(p, CultureInfo.InvariantCulture)));
        }

        private static TItem EmptyRecord()
        {
            var empty = (TItem)Activator.CreateInstance(typeof(TRow));
            var record = empty as CacheRecord;
            if (record != null) record.MarkNull();
            return empty;
        }
    }
}
