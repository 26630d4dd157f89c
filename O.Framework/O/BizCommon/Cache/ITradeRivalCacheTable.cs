namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparties (交易对手), by number.</summary>
    public interface ITradeRivalCacheTable : ICacheReader<ITradeRivalCache>, ICacheInfo
    {
        /// <summary>The row, or the empty record.</summary>
        ITradeRivalCache GetPK(int tradeRivalNo);
        /// <summary>The same lookup (the table is loaded whole).</summary>
        ITradeRivalCache GetPK(int tradeRivalNo, bool queryServer);
    }
}
