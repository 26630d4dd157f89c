namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a counterparty contact (交易对手联系人), by ContactId.</summary>
    public class TradeRivalLinkmanCacheTable : CacheTable<ITradeRivalLinkmanCache, TradeRivalLinkmanCache>
    {
        public TradeRivalLinkmanCacheTable()
            : base(r => new object[] { r.ContactId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public ITradeRivalLinkmanCache GetPK(int contactId)
        {
            return GetByKey(contactId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public ITradeRivalLinkmanCache GetPK(int contactId, bool queryServer)
        {
            return GetByKey(contactId);
        }
    }
}
