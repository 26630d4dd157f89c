/*
 * Looks up cached counterparty contacts by ContactId; both GetPK overloads make the same base Get
 * call.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparty contacts, by contact id.</summary>
    public class TradeRivalLinkmanCacheTable : CacheTable<ITradeRivalLinkmanCache, TradeRivalLinkmanCache>, ITradeRivalLinkmanCacheTable
    {
        /// <summary>
        /// The key is ContactId alone, so two contacts of one TradeRivalNo still get separate
        /// entries; the factory's new record has ContactId 0 and so reads as empty.
        /// </summary>
        public TradeRivalLinkmanCacheTable()
            : base(o => (object)o.ContactId, () => new TradeRivalLinkmanCache())
        {
        }

        public ITradeRivalLinkmanCache GetPK(int contactId)
        {
            return Get(contactId);
        }

        /// <summary>
        /// queryServer is not read.
        /// </summary>
        public ITradeRivalLinkmanCache GetPK(int contactId, bool queryServer)
        {
            return Get(contactId);
        }
    }
}
