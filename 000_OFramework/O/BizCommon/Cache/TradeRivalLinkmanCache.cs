namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a counterparty contact (交易对手联系人).</summary>
    public class TradeRivalLinkmanCache : CacheRecord, ITradeRivalLinkmanCache
    {
        public int ContactId { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string FaxNo { get; set; }
        public string Linkman { get; set; }
        public string PhoneNo { get; set; }
        public string RivalCode { get; set; }
    }
}
