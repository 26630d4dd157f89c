using System;

namespace O.BizCommon.Cache
{
    /// <summary>The cached securities, keyed by report code and market.</summary>
    public interface IStockCacheTable
    {
        /// <summary>The security, or an empty record (IsNull) when there is none.</summary>
        IStockCache GetPK(string reportCode, int marketNo);

        /// <summary>A security with the report code, of whichever market (inter-bank first).</summary>
        IStockCache GetPK(string reportCode);

        /// <summary>The same lookup; queryServer: whether a security the cache lacks may be asked of the server.</summary>
        IStockCache GetPK(string reportCode, int marketNo, bool queryServer);

        /// <summary>The first security that matches, or null.</summary>
        IStockCache Find(Predicate<IStockCache> match);
    }
}
