namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a counterparty contact (交易对手联系人).</summary>
    public class TradeRivalLinkmanCache : CacheRecord, ITradeRivalLinkmanCache
    {
        public int ContactId { get; set; }
    }
}
