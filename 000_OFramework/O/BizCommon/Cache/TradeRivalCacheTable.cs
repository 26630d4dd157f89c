namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a counterparty (交易对手), by TradeRivalNo.</summary>
    public class TradeRivalCacheTable : CacheTable<ITradeRivalCache, TradeRivalCache>
    {
        public TradeRivalCacheTable()
            : base(r => new object[] { r.TradeRivalNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public ITradeRivalCache GetPK(int tradeRivalNo)
        {
            return GetByKey(tradeRivalNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public ITradeRivalCache GetPK(int tradeRivalNo, bool queryServer)
        {
            return GetByKey(tradeRivalNo);
        }
    }
}
