using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using O.BizCommon.Cache;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Shows a cache table in a grid: one TView row for each record that passes the filter (or the
    /// filter that DataMatchType names), in the sort function's order; shown again whenever the
    /// table changes.
    /// </summary>
    public class OCacheViewController<TView, TCache> : IDisposable
        where TView : CacheViewModel<TCache>, new()
    {
        private readonly GridControl _grid;
        private readonly ICacheReader<TCache> _cache;
        private readonly Predicate<TView> _filter;
        private readonly Dictionary<string, Predicate<TView>> _filters;
        private readonly SortFunc<TView> _sort;
        private bool _loaded;

        public OCacheViewController(GridControl grid, ICacheReader<TCache> cache, Predicate<TView> filter, SortFunc<TView> sort,
            int refreshLimit = 1000, bool pageLayout = true)
        {
            _grid = grid;
            _cache = cache;
            _filter = filter;
            _sort = sort;
            DataSource = new List<TView>();
        }

        /// <param name="filters">The filters by match type; DataMatchType names the one that applies.</param>
        public OCacheViewController(GridControl grid, ICacheReader<TCache> cache, Dictionary<string, Predicate<TView>> filters, SortFunc<TView> sort,
            int pageSize = 1000, bool pageLayout = true)
            : this(grid, cache, (Predicate<TView>)null, sort, pageSize, pageLayout)
        {
            _filters = filters;
        }

        /// <summary>Which of the filters by match type applies; a name with no filter shows no row.</summary>
        public string DataMatchType { get; set; }

        /// <summary>The rows shown.</summary>
        public List<TView> DataSource { get; private set; }

        public event EventHandler<CacheViewRefreshedArgs> CacheViewRefreshed;

        /// <summary>Shows the table and follows its changes from now on.</summary>
        public void CacheViewLoad()
        {
            if (!_loaded)
            {
                _cache.Changed += Cache_Changed;
                _loaded = true;
            }
            RefreshFromCache();
        }

        /// <summary>Makes the rows again from the table's records and shows them.</summary>
        public void RefreshFromCache()
        {
            var rows = new List<TView>();
            foreach (var item in _cache.GetAll())
            {
                var row = new TView { CacheItem = item };
                row.SetValue();
                if (Passes(row)) rows.Add(row);
            }
            if (_sort != null)
            {
                // Rows the function puts level keep the table's order.
                var indexed = rows.Select((r, i) => new KeyValuePair<int, TView>(i, r)).ToList();
                indexed.Sort((a, b) =>
                {
                    if (a.Key == b.Key) return 0;
                    var order = (int)_sort(a.Value, b.Value);
                    return order != 0 ? order : a.Key.CompareTo(b.Key);
                });
                rows = indexed.Select(p => p.Value).ToList();
            }
            DataSource = rows;
            if (_grid != null) _grid.DataSource = rows;
            var refreshed = CacheViewRefreshed;
            if (refreshed != null) refreshed(this, new CacheViewRefreshedArgs(rows.Count));
        }

        /// <summary>Shows the rows again now, under the current filter.</summary>
        public void RefreshViewNow()
        {
            RefreshFromCache();
        }

        public void Dispose()
        {
            if (_loaded) _cache.Changed -= Cache_Changed;
            _loaded = false;
        }

        private bool Passes(TView row)
        {
            if (_filters != null)
            {
                Predicate<TView> filter;
                return DataMatchType != null && _filters.TryGetValue(DataMatchType, out filter) && filter(row);
            }
            return _filter == null || _filter(row);
        }

        private void Cache_Changed(TCache entity, CacheOperateType opType)
        {
            if (_grid != null && _grid.IsHandleCreated && _grid.InvokeRequired)
                _grid.BeginInvoke(new Action(RefreshFromCache));
            else
                RefreshFromCache();
        }
    }
}
