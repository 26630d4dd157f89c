using O.BizCommon.FixCache;
using O.Common.GlobalContext;

namespace O.FixBizCommon
{
    /// <summary>
    /// Brings an instruction the client has just placed into the instruction caches, so the screens
    /// show it at once: the caches take the server's rows again, which hold the instruction as the
    /// server stored it (status, new flag, clearing speed, pledged bonds, swap terms …), in place of the entry the caller made.
    /// </summary>
    public static class InsCacheOperation
    {
        public static void BankInsCacheAdd(BankInsCache insCache)
        {
            GContext.Get<IClientCacheReader>().BankIns.RefreshFromServer();
        }

        public static void BankInsStockCacheAdd(BankInsStockCache insStockCache)
        {
            GContext.Get<IClientCacheReader>().BankInsStock.RefreshFromServer();
            GContext.Get<IClientCacheReader>().PledgedBondIns.RefreshFromServer();
            GContext.Get<IClientCacheReader>().RateExchangeInsDetail.RefreshFromServer();
        }
    }
}
