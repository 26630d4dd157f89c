using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Shows the rows of a client cache table in a grid: one TEntity for each cached row that the
    /// filter keeps, in the order of the sort. Once loaded it shows the table again, at most every
    /// refreshInterval milliseconds, after the table changed (e.g. was refreshed from the server).
    /// A grid shows one controller at a time: loading another detaches the one before.
    /// </summary>
    public class OCacheViewController<TEntity, TCache> where TEntity : CacheViewModel<TCache>, new()
    {
        private static readonly ConditionalWeakTable<OGridControl, Action> _detachOfGrid = new ConditionalWeakTable<OGridControl, Action>();

        private readonly OGridControl _grid;
        private readonly ICacheReader<TCache> _reader;
        private readonly Func<TEntity, bool> _filter;
        private readonly SortFunc<TEntity> _sort;
        private readonly Timer _timer;
        private volatile bool _changed;

        /// <param name="multiSelect">Whether several rows of the grid can be selected.</param>
        public OCacheViewController(OGridControl grid, ICacheReader<TCache> reader, Func<TEntity, bool> filter,
            SortFunc<TEntity> sort, int refreshInterval, bool multiSelect)
        {
            _grid = grid;
            _reader = reader;
            _filter = filter;
            _sort = sort;
            _timer = new Timer { Interval = refreshInterval };
            _timer.Tick += (s, e) => { if (_changed) RefreshFromCache(); };
            var view = grid.MainView as GridView;
            if (view != null) view.OptionsSelection.MultiSelect = multiSelect;
        }

        /// <summary>Raised on the grid's thread each time the grid was shown from the cache.</summary>
        public event EventHandler<CacheViewRefreshedArgs> CacheViewRefreshed;

        /// <summary>Shows the table in the grid and follows its changes from now on.</summary>
        public void CacheViewLoad()
        {
            Action detach;
            if (_detachOfGrid.TryGetValue(_grid, out detach))
            {
                detach();
                _detachOfGrid.Remove(_grid);
            }
            _detachOfGrid.Add(_grid, Detach);
            _reader.CacheChanged += OnCacheChanged;
            _grid.Disposed += OnGridDisposed;
            _timer.Start();
            RefreshFromCache();
        }

        /// <summary>Shows the table in the grid again, e.g. after the filter's conditions changed.</summary>
        public void RefreshFromCache()
        {
            _changed = false;
            var rows = _reader.FindAll(o => true).Select(o =>
            {
                var entity = new TEntity { CacheItem = o };
                entity.SetValue();
                return entity;
            }).Where(_filter).ToList();
            var sorted = Sort(rows);
            _grid.DataSource = sorted;
            var refreshed = CacheViewRefreshed;
            if (refreshed != null) refreshed(this, new CacheViewRefreshedArgs(sorted.Count));
        }

        private void OnCacheChanged(object sender, EventArgs e)
        {
            _changed = true;
        }

        private void OnGridDisposed(object sender, EventArgs e)
        {
            Detach();
        }

        private void Detach()
        {
            _timer.Stop();
            _reader.CacheChanged -= OnCacheChanged;
            _grid.Disposed -= OnGridDisposed;
        }

        /// <summary>A stable merge sort: a row goes before another only when the sort says SMaller.</summary>
        private List<TEntity> Sort(List<TEntity> rows)
        {
            if (rows.Count <= 1) return rows;
            int middle = rows.Count / 2;
            var left = Sort(rows.GetRange(0, middle));
            var right = Sort(rows.GetRange(middle, rows.Count - middle));
            var merged = new List<TEntity>(rows.Count);
            int i = 0, j = 0;
            while (i < left.Count && j < right.Count)
                merged.Add(_sort(right[j], left[i]) == SortResult.SMaller ? right[j++] : left[i++]);
            merged.AddRange(left.Skip(i));
            merged.AddRange(right.Skip(j));
            return merged;
        }
    }
}
