using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached securities, as loaded from the server.</summary>
    public class StockCacheTable : IStockCacheTable
    {
        private List<IStockCache> _stocks = new List<IStockCache>();
        private Dictionary<string, IStockCache> _byKey = new Dictionary<string, IStockCache>();

        /// <summary>Replaces the cached securities.</summary>
        public void Load(IEnumerable<IStockCache> stocks)
        {
            _stocks = stocks.ToList();
            _byKey = _stocks.ToDictionary(o => Key(o.ReportCode, o.MarketNo));
        }

        /// <summary>Adds securities to those cached (one already cached with the same code and market is replaced).</summary>
        public void Add(IEnumerable<IStockCache> stocks)
        {
            foreach (var stock in stocks)
            {
                _stocks.RemoveAll(o => o.ReportCode == stock.ReportCode && o.MarketNo == stock.MarketNo);
                _stocks.Add(stock);
                _byKey[Key(stock.ReportCode, stock.MarketNo)] = stock;
            }
        }

        public IStockCache GetPK(string reportCode, int marketNo)
        {
            IStockCache stock;
            return _byKey.TryGetValue(Key(reportCode, marketNo), out stock) ? stock : new StockCache();
        }

        /// <summary>Every security is loaded at sign-in, so one the cache lacks has no more to ask.</summary>
        public IStockCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return GetPK(reportCode, marketNo);
        }

        public IStockCache GetPK(string reportCode)
        {
            var inter = GetPK(reportCode, 5);
            if (!inter.IsNull()) return inter;
            return _stocks.FirstOrDefault(o => o.ReportCode == reportCode) ?? new StockCache();
        }

        public IStockCache Find(Predicate<IStockCache> match)
        {
            return _stocks.Find(match);
        }

        private static string Key(string reportCode, int marketNo)
        {
            return marketNo + "|" + reportCode;
        }
    }
}
