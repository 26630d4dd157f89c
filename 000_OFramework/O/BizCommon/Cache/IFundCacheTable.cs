using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>The cached funds.</summary>
    public interface IFundCacheTable
    {
        /// <summary>The fund, or an empty record (IsNull) when there is none.</summary>
        IFundCache GetPK(int fundId);
        List<IFundCache> GetAll();
    }
}
