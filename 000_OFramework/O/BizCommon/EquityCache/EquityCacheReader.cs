using System;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>
    /// The client's equity caches. The day's trading moves on at the server, so the tables are loaded
    /// again (by the reload the start gives) when they are read and older than MaxAge: this stands in
    /// for the server's pushing of changed rows.
    /// </summary>
    public class EquityCacheReader : IClientCacheReader
    {
        private readonly Action<EquityCacheReader> _reload;
        private readonly object _lock = new object();
        private DateTime _loaded = DateTime.MinValue;
        private bool _reloading;
        private EquityInsCacheTable _equityIns = new EquityInsCacheTable();
        private EquityInsStockCacheTable _equityInsStock = new EquityInsStockCacheTable();
        private CacheTable<ISpotPositionCache> _spotPosition = new CacheTable<ISpotPositionCache>(() => new SpotPositionCache());
        private SpotRealdealCacheTable _spotRealdeal = new SpotRealdealCacheTable();

        public EquityCacheReader(Action<EquityCacheReader> reload, TimeSpan maxAge)
        {
            _reload = reload;
            MaxAge = maxAge;
            ShszBond = new ShszBondCacheTable();
        }

        public TimeSpan MaxAge { get; set; }

        public EquityInsCacheTable EquityIns
        {
            get { Refresh(false); return _equityIns; }
        }

        public EquityInsStockCacheTable EquityInsStock
        {
            get { Refresh(false); return _equityInsStock; }
        }

        public CacheTable<ISpotPositionCache> SpotPosition
        {
            get { Refresh(false); return _spotPosition; }
        }

        public SpotRealdealCacheTable SpotRealdeal
        {
            get { Refresh(false); return _spotRealdeal; }
        }

        public ShszBondCacheTable ShszBond { get; private set; }

        /// <summary>Loads the tables again now (force) or when they are older than MaxAge.</summary>
        public void Refresh(bool force)
        {
            lock (_lock)
            {
                if (_reloading || (!force && DateTime.Now - _loaded < MaxAge)) return;
                _reloading = true;
                try
                {
                    var ins = new EquityInsCacheTable();
                    var stocks = new EquityInsStockCacheTable();
                    var positions = new CacheTable<ISpotPositionCache>(() => new SpotPositionCache());
                    var deals = new SpotRealdealCacheTable();
                    _equityIns = ins;
                    _equityInsStock = stocks;
                    _spotPosition = positions;
                    _spotRealdeal = deals;
                    _reload(this);
                    _loaded = DateTime.Now;
                }
                finally
                {
                    _reloading = false;
                }
            }
        }
    }
}
