namespace O.BizCommon.Cache
{
    /// <summary>A counterparty (交易对手) in the client cache.</summary>
    public interface ITradeRivalCache : ICachePersistent
    {
        int TradeRivalNo { get; }
        string RivalCode { get; }
        string TraderivalName { get; }
        /// <summary>The counterparty's id as the order services take it (its number).</summary>
        int RivalId { get; }
    }
}
