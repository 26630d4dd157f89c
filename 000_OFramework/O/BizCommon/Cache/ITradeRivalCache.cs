namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a counterparty (交易对手).</summary>
    public interface ITradeRivalCache : ICachePersistent
    {
        int TradeRivalNo { get; }
        string RivalCode { get; }
        int RivalId { get; }
        string TraderivalName { get; }
    }
}
