using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>The market value of an inter-bank bond holding.</summary>
    public static class PositionCalculate
    {
        /// <summary>
        /// The holding (current and pre-traded face, in 张 of 100 yuan, as the position caches hold
        /// it) at the bond's last price per 100 face (StockQuery cache); at its cost when the bond
        /// has no price.
        /// </summary>
        public static double GetBondPositionValue(int fundId, int marketNo, string reportCode, double originalRealCost, double currentAmount, double pretradeAmount)
        {
            var price = GContext.Get<IClientCacheReader>().StockQuery.GetPK(marketNo, reportCode, false).LastPrice;
            if (price <= 0) return originalRealCost;
            return (currentAmount + pretradeAmount) * price;
        }
    }
}
