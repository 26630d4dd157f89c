namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparty contacts, by contact id.</summary>
    public interface ITradeRivalLinkmanCacheTable : ICacheReader<ITradeRivalLinkmanCache>, ICacheInfo
    {
        /// <summary>The row, or the empty record.</summary>
        ITradeRivalLinkmanCache GetPK(int contactId);
        /// <summary>The same lookup (the table is loaded whole).</summary>
        ITradeRivalLinkmanCache GetPK(int contactId, bool queryServer);
    }
}
