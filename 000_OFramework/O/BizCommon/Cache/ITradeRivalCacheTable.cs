using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached counterparties.</summary>
    public interface ITradeRivalCacheTable : ICacheReader<ITradeRivalCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        ITradeRivalCache GetPK(int tradeRivalNo);

        /// <summary>The same lookup; every record is loaded with the table, so queryServer asks nothing more.</summary>
        ITradeRivalCache GetPK(int tradeRivalNo, bool queryServer);
    }
}
