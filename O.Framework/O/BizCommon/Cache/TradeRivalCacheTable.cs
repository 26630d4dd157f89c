/*
 * Looks up cached counterparties by their integer TradeRivalNo; both GetPK overloads make the same
 * base Get call.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparties (交易对手), by number.</summary>
    public class TradeRivalCacheTable : CacheTable<ITradeRivalCache, TradeRivalCache>, ITradeRivalCacheTable
    {
        /// <summary>
        /// The factory builds a TradeRivalCache with TradeRivalNo 0, which its IsNull reports as
        /// empty.
        /// </summary>
        public TradeRivalCacheTable()
            : base(o => (object)o.TradeRivalNo, () => new TradeRivalCache())
        {
        }

        public ITradeRivalCache GetPK(int tradeRivalNo)
        {
            return Get(tradeRivalNo);
        }

        /// <summary>
        /// queryServer is not read.
        /// </summary>
        public ITradeRivalCache GetPK(int tradeRivalNo, bool queryServer)
        {
            return Get(tradeRivalNo);
        }
    }
}
