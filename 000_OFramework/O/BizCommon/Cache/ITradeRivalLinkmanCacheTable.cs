using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparty contacts.</summary>
    public interface ITradeRivalLinkmanCacheTable : ICacheReader<ITradeRivalLinkmanCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        ITradeRivalLinkmanCache GetPK(int contactId);

        /// <summary>The same lookup; every record is loaded with the table, so queryServer asks nothing more.</summary>
        ITradeRivalLinkmanCache GetPK(int contactId, bool queryServer);
    }
}
