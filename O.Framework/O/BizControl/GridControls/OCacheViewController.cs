using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using O.BizCommon.Cache;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Shows a cache table in a grid: one row entity per cached record that passes the match of
    /// DataMatchType, in the order of the sort. The view follows the table: each time the table
    /// is reloaded the rows are made again (checked every interval milliseconds on the grid's
    /// thread), and CacheViewRefreshed is raised after the rows are shown. A controller loaded on
    /// a grid takes the grid over from the one before it, which stops following.
    /// </summary>
    public class OCacheViewController<TEntity, TCache> : IDisposable
        where TEntity : CacheViewModel<TCache>, new()
        where TCache : ICachePersistent
    {
        private readonly GridControl _grid;
        private readonly ICacheReader<TCache> _cache;
        private readonly Dictionary<string, Predicate<TEntity>> _matchDic;
        private readonly SortFunc<TEntity> _sortFunc;
        private readonly Timer _timer;
        private volatile bool _cacheChanged;

        /// <summary>The controller that last loaded each grid.</summary>
        private static readonly ConditionalWeakTable<GridControl, object> Current = new ConditionalWeakTable<GridControl, object>();

        /// <summary>The rows must pass one match (the view has no DataMatchType of its own; pageLayout as showAll).</summary>
        public OCacheViewController(GridControl grid, ICacheReader<TCache> cache, Predicate<TEntity> match,
            SortFunc<TEntity> sortFunc, int refreshLimit = 1000, bool pageLayout = false)
            : this(grid, cache, new Dictionary<string, Predicate<TEntity>> { { "", match } }, sortFunc, refreshLimit, pageLayout)
        {
        }

        /// <param name="showAll">Whether a DataMatchType with no match of its own shows every row (else none).</param>
        public OCacheViewController(GridControl grid, ICacheReader<TCache> cache, Dictionary<string, Predicate<TEntity>> matchDic,
            SortFunc<TEntity> sortFunc, int pageSize = 1000, bool showAll = false)
        {
            _grid = grid;
            _cache = cache;
            _matchDic = matchDic ?? new Dictionary<string, Predicate<TEntity>>();
            _sortFunc = sortFunc;
            ShowAll = showAll;
            DataMatchType = _matchDic.Keys.FirstOrDefault();
            DataSource = new List<TEntity>();
            _timer = new Timer { Interval = Math.Max(pageSize, 100) };
            _timer.Tick += (s, e) =>
            {
                if (!IsCurrent)
                {
                    Dispose();
                    return;
                }
                if (!_cacheChanged || _grid.IsDisposed) return;
                _cacheChanged = false;
                RefreshViewNow();
            };
        }

        /// <summary>The key of the match the rows must pass.</summary>
        public string DataMatchType { get; set; }

        public bool ShowAll { get; private set; }

        /// <summary>The rows shown.</summary>
        public List<TEntity> DataSource { get; private set; }

        public event EventHandler<CacheViewRefreshedArgs> CacheViewRefreshed;

        /// <summary>Shows the table's rows and starts following the table.</summary>
        public void CacheViewLoad()
        {
            Current.Remove(_grid);
            Current.Add(_grid, this);
            var info = _cache as ICacheInfo;
            if (info != null)
            {
                info.DataChanged -= OnCacheRefreshed;
                info.DataChanged += OnCacheRefreshed;
            }
            RefreshViewNow();
            _timer.Start();
        }

        /// <summary>Makes the rows again from the table as it is, and shows them.</summary>
        public void RefreshViewNow()
        {
            Predicate<TEntity> match;
            if (DataMatchType == null || !_matchDic.TryGetValue(DataMatchType, out match))
                match = e => ShowAll;
            var rows = _cache.GetAll().Select(c => { var e = new TEntity { CacheItem = c }; e.SetValue(); return e; })
                .Where(e => match(e)).ToList();
            if (_sortFunc != null)
            {
                // A stable sort: rows the function puts level keep the table's order. Each pair is
                // asked both ways round, so that a function of two answers (before / not before)
                // puts equal rows level too.
                var order = rows.Select((r, i) => new { r, i }).ToList();
                order.Sort((a, b) =>
                {
                    if (a.i == b.i) return 0;
                    var c = Math.Sign((int)_sortFunc(a.r, b.r)) - Math.Sign((int)_sortFunc(b.r, a.r));
                    return c != 0 ? c : a.i.CompareTo(b.i);
                });
                rows = order.Select(x => x.r).ToList();
            }
            DataSource = rows;
            _grid.DataSource = rows;
            if (CacheViewRefreshed != null) CacheViewRefreshed(this, new CacheViewRefreshedArgs(rows.Count));
        }

        /// <summary>The same as RefreshViewNow: the rows are made from the cache table.</summary>
        public void RefreshFromCache()
        {
            RefreshViewNow();
        }

        public void Dispose()
        {
            var info = _cache as ICacheInfo;
            if (info != null) info.DataChanged -= OnCacheRefreshed;
            _timer.Dispose();
        }

        private bool IsCurrent
        {
            get
            {
                object current;
                return Current.TryGetValue(_grid, out current) && current == this;
            }
        }

        private void OnCacheRefreshed(object sender, EventArgs e)
        {
            _cacheChanged = true;
        }
    }
}
