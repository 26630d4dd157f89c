/*
 * Builds one grid list out of two cache readers. Each record that passes its table's filter is
 * wrapped in a TView1 or TView2 model, and the models are stably sorted and set as the grid's data
 * source, after which CacheViewRefreshed reports the row count. CacheViewLoad must be called
 * first: it attaches the change handlers once and loads the list, and Dispose detaches them. Any
 * change in either table rebuilds the whole list, on the grid's thread when one is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using O.BizCommon.Cache;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Shows two cache tables in one grid as rows of a common model: a TView1 row for each record
    /// of the first table and a TView2 row for each of the second whose records pass their filters, in the
    /// sort function's order; shown again whenever either table changes.
    /// </summary>
    public class OMultiCacheController<TModel, TView1, TView2, TCache1, TCache2> : IDisposable
        where TView1 : MultiCacheViewModel<TCache1>, TModel, new()
        where TView2 : MultiCacheViewModel<TCache2>, TModel, new()
        where TCache1 : class, ICachePersistent
        where TCache2 : class, ICachePersistent
    {
        private readonly GridControl _grid;
        private readonly ICacheReader<TCache1> _cache1;
        private readonly ICacheReader<TCache2> _cache2;
        private readonly Predicate<TCache1> _filter1;
        private readonly Predicate<TCache2> _filter2;
        private readonly SortFunc<TModel> _sort;
        /// <summary>
        /// Set once the Changed handlers are attached, so repeated CacheViewLoad calls do not
        /// subscribe twice and Dispose detaches only what was attached.
        /// </summary>
        private bool _loaded;

        public OMultiCacheController(GridControl grid, ICacheReader<TCache1> cache1, ICacheReader<TCache2> cache2,
            Predicate<TCache1> filter1, Predicate<TCache2> filter2, SortFunc<TModel> sort, int refreshLimit = 1000, bool pageLayout = true)
        {
            _grid = grid;
            _cache1 = cache1;
            _cache2 = cache2;
            _filter1 = filter1;
            _filter2 = filter2;
            _sort = sort;
            // Until the first refresh, DataSource is an empty list and the grid's data source is
            // left untouched.
            DataSource = new List<TModel>();
        }

        public List<TModel> DataSource { get; private set; }

        public event EventHandler<CacheViewRefreshedArgs> CacheViewRefreshed;

        public void CacheViewLoad()
        {
            if (!_loaded)
            {
                _cache1.Changed += Cache1_Changed;
                _cache2.Changed += Cache2_Changed;
                _loaded = true;
            }
            RefreshFromCache();
        }

        public void RefreshFromCache()
        {
            var rows = new List<TModel>();
            // TView1 rows come before TView2 rows, and a null filter lets every record through.
            foreach (var item in _cache1.GetAll())
            {
                if (_filter1 != null && !_filter1(item)) continue;
                var row = new TView1 { CacheItem = item };
                // A fresh model is made for each record on every refresh, and SetValue runs only
                // after CacheItem is set.
                row.SetValue();
                rows.Add(row);
            }
            foreach (var item in _cache2.GetAll())
            {
                if (_filter2 != null && !_filter2(item)) continue;
                var row = new TView2 { CacheItem = item };
                row.SetValue();
                rows.Add(row);
            }
            if (_sort != null)
            {
                // Pairing rows with their positions makes the sort stable, since ties under _sort
                // fall back to position: rows at 2 and 5 that compare equal keep 2 before 5.
                var indexed = rows.Select((r, i) => new KeyValuePair<int, TModel>(i, r)).ToList();
                indexed.Sort((a, b) =>
                {
                    // List.Sort may compare an element with itself, which must give 0.
                    if (a.Key == b.Key) return 0;
                    var order = (int)_sort(a.Value, b.Value);
                    return order != 0 ? order : a.Key.CompareTo(b.Key);
                });
                rows = indexed.Select(p => p.Value).ToList();
            }
            // A new list replaces the old one, so a caller holding the previous DataSource does
            // not see later rows.
            DataSource = rows;
            if (_grid != null) _grid.DataSource = rows;
            var refreshed = CacheViewRefreshed;
            if (refreshed != null) refreshed(this, new CacheViewRefreshedArgs(rows.Count));
        }

        public void RefreshViewNow()
        {
            RefreshFromCache();
        }

        public void Dispose()
        {
            if (_loaded)
            {
                _cache1.Changed -= Cache1_Changed;
                _cache2.Changed -= Cache2_Changed;
            }
            // Reset so that a later CacheViewLoad subscribes again.
            _loaded = false;
        }

        private void Cache1_Changed(TCache1 entity, CacheOperateType opType)
        {
            // The entity and operation are ignored, because any change rebuilds both tables.
            Changed();
        }

        private void Cache2_Changed(TCache2 entity, CacheOperateType opType)
        {
            Changed();
        }

        private void Changed()
        {
            // A change raised off the grid's thread is posted there without waiting; without a
            // handle, the refresh runs on the calling thread.
            if (_grid != null && _grid.IsHandleCreated && _grid.InvokeRequired)
                _grid.BeginInvoke(new Action(RefreshFromCache));
            else
                RefreshFromCache();
        }
    }
}
