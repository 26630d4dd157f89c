using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparties.</summary>
    public class TradeRivalCacheTable : CacheTable<ITradeRivalCache>, ITradeRivalCacheTable
    {
        public TradeRivalCacheTable()
            : base(() => new TradeRivalCache())
        {
        }

        public ITradeRivalCache GetPK(int tradeRivalNo)
        {
            return First(o => o.TradeRivalNo == tradeRivalNo);
        }

        public ITradeRivalCache GetPK(int tradeRivalNo, bool queryServer)
        {
            return GetPK(tradeRivalNo);
        }
    }
}
