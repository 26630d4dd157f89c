namespace O.BizCommon.Cache
{
    /// <summary>A counterparty (交易对手) in the client cache. A new record with no key is the empty record.</summary>
    public class TradeRivalCache : ITradeRivalCache
    {
        public TradeRivalCache()
        {
            RivalCode = "";
            TraderivalName = "";
        }

        public int TradeRivalNo { get; set; }
        public string RivalCode { get; set; }
        public string TraderivalName { get; set; }
        public int RivalId { get; set; }

        public bool IsNull()
        {
            return TradeRivalNo == 0;
        }
    }
}
