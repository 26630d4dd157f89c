// Stand-in for the AMF host framework's cache tables: the rows the start loaded, looked up by key
// (GetPK answers an empty record, IsNull, where there is none) or by a condition.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AMF.Cache
{
    public class CacheTable<TRecord, TKey> where TRecord : class
    {
        private readonly Func<TRecord, TKey> _key;
        private readonly Func<TRecord> _empty;
        private List<TRecord> _rows = new List<TRecord>();

        public CacheTable(Func<TRecord, TKey> key, Func<TRecord> empty)
        {
            _key = key;
            _empty = empty;
            Status = CacheInitStatus.NotStarted;
        }

        public CacheInitStatus Status { get; private set; }

        /// <summary>Replaces the rows and marks the table loaded.</summary>
        public void Load(IEnumerable<TRecord> rows)
        {
            _rows = rows.ToList();
            Status = CacheInitStatus.Finished;
        }

        protected TRecord FindByKey(TKey key)
        {
            return _rows.FirstOrDefault(r => EqualityComparer<TKey>.Default.Equals(_key(r), key)) ?? _empty();
        }

        public List<TRecord> GetAll()
        {
            return _rows.ToList();
        }

        public TRecord Find(Predicate<TRecord> match)
        {
            return _rows.Find(match);
        }

        public List<TRecord> FindAll(Predicate<TRecord> match)
        {
            return _rows.FindAll(match);
        }
    }
}
