using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparty contacts.</summary>
    public class TradeRivalLinkmanCacheTable : CacheTable<ITradeRivalLinkmanCache>, ITradeRivalLinkmanCacheTable
    {
        public TradeRivalLinkmanCacheTable()
            : base(() => new TradeRivalLinkmanCache())
        {
        }

        public ITradeRivalLinkmanCache GetPK(int contactId)
        {
            return First(o => o.ContactId == contactId);
        }

        public ITradeRivalLinkmanCache GetPK(int contactId, bool queryServer)
        {
            return GetPK(contactId);
        }
    }
}
