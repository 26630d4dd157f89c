using O.BizCommon.FixCache;
using O.Common.GlobalContext;

namespace O.FixBizCommon
{
    /// <summary>Puts an instruction the client has just placed into the instruction caches, so the screens show it at once.</summary>
    public static class InsCacheOperation
    {
        public static void BankInsCacheAdd(BankInsCache insCache)
        {
            GContext.Get<IClientCacheReader>().BankIns.Insert(insCache, true, true);
        }

        public static void BankInsStockCacheAdd(BankInsStockCache insStockCache)
        {
            GContext.Get<IClientCacheReader>().BankInsStock.Insert(insStockCache, true, true);
        }
    }
}
