/*
 * The counterparty contact record the contact table answers; it adds no members of its own beyond
 * ICachePersistent's IsNull.
 */
namespace O.BizCommon.Cache
{
    /// <summary>A counterparty's contact (交易对手联系人) in the client cache.</summary>
    public interface ITradeRivalLinkmanCache : ICachePersistent
    {
        int ContactId { get; }
        /// <summary>
        /// The number that ITradeRivalCacheTable.GetPK takes, which finds this contact's
        /// counterparty.
        /// </summary>
        int TradeRivalNo { get; }
        string Linkman { get; }
        string PhoneNo { get; }
        string RivalCode { get; }
        string FaxNo { get; }
        string Email { get; }
        string Address { get; }
    }
}
