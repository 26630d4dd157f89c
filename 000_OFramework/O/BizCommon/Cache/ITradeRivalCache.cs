namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a counterparty (交易对手).</summary>
    public interface ITradeRivalCache : ICachePersistent
    {
        int TradeRivalNo { get; }
    }
}
