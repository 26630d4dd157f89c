using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.EquityCommon
{
    /// <summary>
    /// Shows the day's equity instructions in a tree list, one detail record (TDetail) for each
    /// instruction stock that the filter lets through. The details of a batch (InsBatchSerialNo) with
    /// more than one of them hang under a group record (TGroup); a lone detail is a root. Roots and the
    /// details of each group are ordered by the sort delegate. The records are kept from one refresh to
    /// the next, so the tree keeps their check and expand state; the tree is refreshed from the caches
    /// every refreshInterval milliseconds while it is shown. The server stand-in pushes no changes of
    /// the caches, so the refresh reloads the instruction tables from the server when they are older
    /// than MaxCacheAge.
    /// </summary>
    public class OEquityTradeInsStockCacheTreeController<TInterface, TDetail, TGroup>
        where TInterface : class, ITreeModelForEquity
        where TDetail : DetailCacheTreeModelForEquity<IEquityInsStockCache, IEquityInsCache>, TInterface, new()
        where TGroup : DetailCacheTreeGroupModelForEquity<IEquityInsStockCache, IEquityInsCache>, TInterface, new()
    {
        private readonly OTreeList _tree;
        private readonly Predicate<TInterface> _recordFilter;
        private readonly Func<IEquityInsCache, IEquityInsStockCache, bool> _cacheFilter;
        private readonly Func<TInterface, TInterface, SortResult> _sort;
        private readonly int _refreshInterval;
        private readonly bool _keepGroupsCollapsed;
        private readonly List<TInterface> _records = new List<TInterface>();
        private readonly Dictionary<string, TDetail> _details = new Dictionary<string, TDetail>();
        private readonly Dictionary<int, TGroup> _groups = new Dictionary<int, TGroup>();
        private Timer _timer;

        /// <summary>How old the instruction tables may be when the tree is refreshed.</summary>
        public static readonly TimeSpan MaxCacheAge = TimeSpan.FromSeconds(1);
        private static DateTime _loaded = DateTime.MinValue;

        /// <summary>A controller whose filter looks at each detail record.</summary>
        public OEquityTradeInsStockCacheTreeController(OTreeList tree, Predicate<TInterface> filter,
            Func<TInterface, TInterface, SortResult> sort, int refreshInterval, bool keepGroupsCollapsed)
            : this(tree, sort, refreshInterval, keepGroupsCollapsed)
        {
            _recordFilter = filter;
        }

        /// <summary>A controller whose filter looks at each instruction and instruction stock.</summary>
        public OEquityTradeInsStockCacheTreeController(OTreeList tree, Func<IEquityInsCache, IEquityInsStockCache, bool> filter,
            Func<TInterface, TInterface, SortResult> sort, int refreshInterval, bool keepGroupsCollapsed)
            : this(tree, sort, refreshInterval, keepGroupsCollapsed)
        {
            _cacheFilter = filter;
        }

        private OEquityTradeInsStockCacheTreeController(OTreeList tree, Func<TInterface, TInterface, SortResult> sort,
            int refreshInterval, bool keepGroupsCollapsed)
        {
            _tree = tree;
            _sort = sort;
            _refreshInterval = refreshInterval;
            _keepGroupsCollapsed = keepGroupsCollapsed;
        }

        /// <summary>Binds the tree to the records, fills them from the caches and starts the refreshing.</summary>
        public void CacheViewLoad()
        {
            _tree.DataSource = _records;
            RefreshFromCache();
            if (!_keepGroupsCollapsed) _tree.ExpandAll();
            if (_timer != null || _refreshInterval <= 0) return;
            _timer = new Timer { Interval = _refreshInterval };
            _timer.Tick += (s, e) => { if (_tree.Visible) RefreshFromCache(); };
            _tree.Disposed += (s, e) => _timer.Dispose();
            _timer.Start();
        }

        /// <summary>Makes the records again from the caches and shows them.</summary>
        public void RefreshFromCache()
        {
            var cache = GContext.Get<IClientCacheReader>();
            if (DateTime.Now - _loaded > MaxCacheAge)
            {
                cache.EquityIns.RefreshFromServer();
                cache.EquityInsStock.RefreshFromServer();
                _loaded = DateTime.Now;
            }
            var stocks = cache.EquityInsStock.GetAll();
            var instructions = cache.EquityIns.GetAll().ToDictionary(i => i.InsId);
            lock (_records)
            {
                var details = new List<TDetail>();
                foreach (var stock in stocks)
                {
                    IEquityInsCache ins;
                    instructions.TryGetValue(stock.InsId, out ins);
                    if (ins == null) continue;
                    if (_cacheFilter != null && !_cacheFilter(ins, stock)) continue;
                    var detail = Detail(ins, stock);
                    if (_recordFilter != null && !_recordFilter(detail)) continue;
                    details.Add(detail);
                }

                var keep = new HashSet<string>(details.Select(d => Key(d.ChildCacheItem)));
                foreach (var gone in _details.Keys.Where(k => !keep.Contains(k)).ToList()) _details.Remove(gone);

                var roots = new List<TInterface>();
                var children = new List<TInterface>();
                foreach (var batch in details.GroupBy(d => d.CacheItem.InsBatchSerialNo))
                {
                    var members = batch.Cast<TInterface>().ToList();
                    members.Sort(Compare);
                    if (batch.Key == 0 || members.Count < 2)
                    {
                        roots.AddRange(members);
                        continue;
                    }
                    TGroup group;
                    if (!_groups.TryGetValue(batch.Key, out group)) _groups[batch.Key] = group = new TGroup();
                    lock (group.Detail)
                    {
                        group.Detail.Clear();
                        group.Detail.AddRange(members.Cast<TDetail>());
                        group.SetValue();
                    }
                    roots.Add(group);
                    children.AddRange(members);
                }
                var batches = new HashSet<int>(details.Select(d => d.CacheItem.InsBatchSerialNo));
                foreach (var gone in _groups.Keys.Where(k => !batches.Contains(k)).ToList()) _groups.Remove(gone);

                roots.Sort(Compare);
                _records.Clear();
                _records.AddRange(roots);
                _records.AddRange(children);
            }
            _tree.RefreshDataSource();
        }

        private TDetail Detail(IEquityInsCache ins, IEquityInsStockCache stock)
        {
            TDetail detail;
            var key = Key(stock);
            if (!_details.TryGetValue(key, out detail)) _details[key] = detail = new TDetail();
            detail.CacheItem = ins;
            detail.ChildCacheItem = stock;
            detail.SetValue();
            return detail;
        }

        private static string Key(IEquityInsStockCache stock)
        {
            return stock.InsId + "|" + stock.InsStockId;
        }

        private int Compare(TInterface a, TInterface b)
        {
            return ReferenceEquals(a, b) || _sort == null ? 0 : (int)_sort(a, b);
        }
    }
}
