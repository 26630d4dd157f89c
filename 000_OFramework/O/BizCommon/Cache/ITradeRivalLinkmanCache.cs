namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a counterparty contact (交易对手联系人).</summary>
    public interface ITradeRivalLinkmanCache : ICachePersistent
    {
        int ContactId { get; }
        string Address { get; }
        string Email { get; }
        string FaxNo { get; }
        string Linkman { get; }
        string PhoneNo { get; }
        string RivalCode { get; }
    }
}
