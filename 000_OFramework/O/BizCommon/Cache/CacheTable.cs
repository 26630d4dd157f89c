using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.Public;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// A cache table: its records (TI as read, TC as loaded and inserted) by their key, loaded from
    /// the server through Source. A lookup that finds nothing answers an empty record (IsNull).
    /// </summary>
    public class CacheTable<TI, TC> : ICacheReader<TI>, ICache<TC>, ICacheInfo, IReaderCacheInfo
        where TI : class, ICachePersistent
        where TC : CacheRecord, TI, new()
    {
        private readonly object _lock = new object();
        private readonly Func<TI, string> _keyOf;
        private List<TI> _rows = new List<TI>();
        private Dictionary<string, TI> _byKey = new Dictionary<string, TI>();

        /// <param name="keyOf">The parts of a record's key, in the order GetPK takes them.</param>
        public CacheTable(Func<TI, object[]> keyOf)
        {
            _keyOf = r => Key(keyOf(r));
        }

        /// <summary>Where RefreshFromServer loads the records from.</summary>
        public Func<IEnumerable<TC>> Source { get; set; }

        public CacheInitStatus Status { get; private set; }

        public event CacheChangeHandler<TI> Changed;

        /// <summary>Replaces the records.</summary>
        public void Load(IEnumerable<TC> rows)
        {
            lock (_lock)
            {
                _rows = rows.Cast<TI>().ToList();
                _byKey = new Dictionary<string, TI>();
                foreach (var row in _rows) _byKey[_keyOf(row)] = row;
                Status = CacheInitStatus.Initialized;
            }
            OnChanged(null, CacheOperateType.Reload);
        }

        public void RefreshFromServer()
        {
            if (Source != null) Load(Source());
        }

        /// <summary>The tables are loaded at sign-in before any screen opens, so there is nothing to wait for.</summary>
        public void WaitForInit(bool showWaiting)
        {
        }

        public List<TI> GetAll()
        {
            lock (_lock) return _rows.ToList();
        }

        public TI Find(Predicate<TI> match)
        {
            lock (_lock) return _rows.Find(match);
        }

        public List<TI> FindAll(Predicate<TI> match)
        {
            lock (_lock) return _rows.FindAll(match);
        }

        public void Insert(TC item, bool notify, bool replace = false)
        {
            var key = _keyOf(item);
            CacheOperateType operation;
            lock (_lock)
            {
                TI old;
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
            if (notify) OnChanged(item, operation);
        }

        /// <summary>The record with this key, or an empty record.</summary>
        protected TI GetByKey(params object[] key)
        {
            TI row;
            lock (_lock)
            {
                if (_byKey.TryGetValue(Key(key), out row)) return row;
            }
            var empty = new TC();
            empty.MarkNull();
            return empty;
        }

        private void OnChanged(TI item, CacheOperateType operation)
        {
            var changed = Changed;
            if (changed != null) changed(item, operation);
        }

        private static string Key(object[] parts)
        {
            return string.Join("|", parts.Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
