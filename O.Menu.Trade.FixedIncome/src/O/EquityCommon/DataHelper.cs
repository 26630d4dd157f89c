using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.EquityCommon
{
    /// <summary>Lookups the fixed-income rows share.</summary>
    public static class DataHelper
    {
        /// <summary>The name of a security in the client cache ("" for one it lacks).</summary>
        public static string GetStockName(int marketNo, string reportCode)
        {
            return GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo).StockName;
        }
    }
}
