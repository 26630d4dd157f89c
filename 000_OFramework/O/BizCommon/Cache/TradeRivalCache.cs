namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a counterparty (交易对手).</summary>
    public class TradeRivalCache : CacheRecord, ITradeRivalCache
    {
        public int TradeRivalNo { get; set; }
        public string RivalCode { get; set; }
        public int RivalId { get; set; }
        public string TraderivalName { get; set; }
    }
}
