using System;
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>The cached funds.</summary>
    public interface IFundCacheTable
    {
        /// <summary>The fund, or an empty record (IsNull) when there is none.</summary>
        IFundCache GetPK(int fundId);
        /// <summary>The same lookup; queryServer: whether a fund the cache lacks may be asked of the server.</summary>
        IFundCache GetPK(int fundId, bool queryServer);
        List<IFundCache> FindAll(Predicate<IFundCache> match);
        List<IFundCache> GetAll();
    }
}
