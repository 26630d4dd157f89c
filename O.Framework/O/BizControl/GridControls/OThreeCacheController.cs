using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using O.BizCommon.Cache;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Shows the rows of three cache tables in one grid: each table's rows that its filter lets
    /// through become models (M1, M2, M3 over C1, C2, C3), sorted by the comparison, as the grid's
    /// data source. The view is rebuilt when a table's rows change, at most once every
    /// refreshInterval milliseconds, on the grid's thread; while the grid is hidden, only when
    /// refreshWhileHidden. A controller whose grid has been given another data source stops.
    /// </summary>
    public class OThreeCacheController<TModel, M1, M2, M3, C1, C2, C3>
        where TModel : class
        where M1 : MultiCacheViewModel<C1>, TModel, new()
        where M2 : MultiCacheViewModel<C2>, TModel, new()
        where M3 : MultiCacheViewModel<C3>, TModel, new()
        where C1 : class, ICachePersistent
        where C2 : class, ICachePersistent
        where C3 : class, ICachePersistent
    {
        private readonly OGridControl _grid;
        private readonly ICacheReader<C1> _table1;
        private readonly ICacheReader<C2> _table2;
        private readonly ICacheReader<C3> _table3;
        private readonly Predicate<C1> _filter1;
        private readonly Predicate<C2> _filter2;
        private readonly Predicate<C3> _filter3;
        private readonly Func<TModel, TModel, SortResult> _sort;
        private readonly int _refreshInterval;
        private readonly bool _refreshWhileHidden;
        private readonly Dictionary<object, TModel> _models = new Dictionary<object, TModel>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private readonly Thread _uiThread = Thread.CurrentThread;
        private readonly SynchronizationContext _ui = new System.Windows.Forms.WindowsFormsSynchronizationContext();
        private List<TModel> _list;
        private DateTime _lastLoad = DateTime.MinValue;

        public OThreeCacheController(OGridControl grid, ICacheReader<C1> table1, ICacheReader<C2> table2, ICacheReader<C3> table3,
            Predicate<C1> filter1, Predicate<C2> filter2, Predicate<C3> filter3, Func<TModel, TModel, SortResult> sort,
            int refreshInterval, bool refreshWhileHidden = false)
        {
            _grid = grid;
            _table1 = table1;
            _table2 = table2;
            _table3 = table3;
            _filter1 = filter1;
            _filter2 = filter2;
            _filter3 = filter3;
            _sort = sort;
            _refreshInterval = Math.Max(refreshInterval, 1);
            _refreshWhileHidden = refreshWhileHidden;
            _timer.Interval = _refreshInterval;
            _timer.Tick += (s, e) =>
            {
                _timer.Stop();
                CacheViewLoad();
            };
        }

        /// <summary>Builds the view from the tables now and follows their changes.</summary>
        public void CacheViewLoad()
        {
            if (_list == null)
            {
                Subscribe(_table1 as ICacheInfo);
                Subscribe(_table2 as ICacheInfo);
                Subscribe(_table3 as ICacheInfo);
                _grid.VisibleChanged += Grid_VisibleChanged;
            }
            var list = new List<TModel>();
            var used = new HashSet<object>();
            list.AddRange(_table1.FindAll(_filter1).Select(c => Model<M1, C1>(c, used)));
            list.AddRange(_table2.FindAll(_filter2).Select(c => Model<M2, C2>(c, used)));
            list.AddRange(_table3.FindAll(_filter3).Select(c => Model<M3, C3>(c, used)));
            foreach (var gone in _models.Keys.Where(k => !used.Contains(k)).ToList()) _models.Remove(gone);
            if (_sort != null) list.Sort((a, b) => ReferenceEquals(a, b) ? 0 : (int)_sort(a, b));
            _list = list;
            _lastLoad = DateTime.Now;
            _grid.DataSource = list;
        }

        private TModel Model<M, C>(C cache, HashSet<object> used)
            where M : MultiCacheViewModel<C>, TModel, new()
            where C : class, ICachePersistent
        {
            used.Add(cache);
            TModel model;
            if (!_models.TryGetValue(cache, out model))
            {
                var made = new M();
                made.CacheItem = cache;
                model = made;
                _models[cache] = model;
            }
            ((M)model).SetValue();
            return model;
        }

        private void Subscribe(ICacheInfo table)
        {
            if (table != null) table.DataChanged += Table_DataChanged;
        }

        private void Unsubscribe(ICacheInfo table)
        {
            if (table != null) table.DataChanged -= Table_DataChanged;
        }

        private void Table_DataChanged(object sender, EventArgs e)
        {
            if (_grid.IsDisposed) return;
            if (_grid.IsHandleCreated && _grid.InvokeRequired)
            {
                _grid.BeginInvoke(new Action(Changed));
                return;
            }
            if (Thread.CurrentThread != _uiThread)
            {
                // No handle yet: the grid's own thread still takes the change.
                _ui.Post(state => Changed(), null);
                return;
            }
            Changed();
        }

        /// <summary>A table changed: rebuild at once, or when the interval since the last build has passed.</summary>
        private void Changed()
        {
            if (_grid.IsDisposed) return;
            if (!ReferenceEquals(_grid.DataSource, _list))
            {
                // Another controller (or the panel) now fills the grid.
                Unsubscribe(_table1 as ICacheInfo);
                Unsubscribe(_table2 as ICacheInfo);
                Unsubscribe(_table3 as ICacheInfo);
                _grid.VisibleChanged -= Grid_VisibleChanged;
                _timer.Stop();
                return;
            }
            if (!_refreshWhileHidden && _grid.IsHandleCreated && !_grid.Visible)
            {
                _hiddenChange = true;
                return;
            }
            if ((DateTime.Now - _lastLoad).TotalMilliseconds >= _refreshInterval || !_grid.IsHandleCreated)
                CacheViewLoad();
            else if (!_timer.Enabled)
                _timer.Start();
        }

        private bool _hiddenChange;

        private void Grid_VisibleChanged(object sender, EventArgs e)
        {
            if (_grid.Visible && _hiddenChange)
            {
                _hiddenChange = false;
                Changed();
            }
        }
    }
}
