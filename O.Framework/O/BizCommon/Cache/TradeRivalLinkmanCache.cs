namespace O.BizCommon.Cache
{
    /// <summary>A counterparty's contact (交易对手联系人) in the client cache. A new record with no key is the empty record.</summary>
    public class TradeRivalLinkmanCache : ITradeRivalLinkmanCache
    {
        public TradeRivalLinkmanCache()
        {
            Linkman = "";
            PhoneNo = "";
            RivalCode = "";
            FaxNo = "";
            Email = "";
            Address = "";
        }

        public int ContactId { get; set; }
        public int TradeRivalNo { get; set; }
        public string Linkman { get; set; }
        public string PhoneNo { get; set; }
        public string RivalCode { get; set; }
        public string FaxNo { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }

        public bool IsNull()
        {
            return ContactId == 0;
        }
    }
}
