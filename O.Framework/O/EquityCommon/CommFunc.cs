using System;
using O.BizCommon.H5Service;
using O.Common.Public;

namespace O.EquityCommon
{
    /// <summary>Rules the equity trade screens share.</summary>
    public static class CommFunc
    {
        /// <summary>Whether the trader is asked before an order beyond the available amount is forced (the default); off, it is forced at once.</summary>
        public static bool AvailableWarningEnabled = true;

        /// <summary>Whether an order of a direction is given by balance (a sum of money) rather than by amount: directions 13, 53 and 69.</summary>
        public static bool NeedEntrustByBalance(int directionNo)
        {
            switch (directionNo)
            {
                case 13:
                case 53:
                case 69:
                    return true;
            }
            return false;
        }

        /// <summary>Whether the trader is asked before an order beyond the available amount is forced.</summary>
        public static bool OpenAvailableWarning()
        {
            return AvailableWarningEnabled;
        }

        /// <summary>Whether quantities of the business count creation units rather than shares (ETF subscription 9 and redemption 10).</summary>
        public static bool NeedEntrustByCombo(int stockType, int entrustDirection)
        {
            return entrustDirection == 9 || entrustDirection == 10;
        }

        /// <summary>
        /// The quantity to sell when an odd lot is left: all that remains (up to what may be sold) when
        /// the order would leave less than a lot of it, else the order brought to lots by the mode.
        /// </summary>
        public static long GetEntrustNumNew(int marketNo, int stockType, int entrustDirection, long enableAmount,
            long unEntrustAmount, long entrustAmount, StockNumberMode mode, bool allowOdd)
        {
            var business = SpotCommon.GetBusiness(marketNo, stockType, entrustDirection);
            int lot = business == null || business.MinVolume <= 0 ? 1 : business.MinVolume;
            long remaining = Math.Min(unEntrustAmount, enableAmount);
            if (allowOdd && remaining - entrustAmount < lot) return remaining;
            return NumberHelper.StockNumberFormat(entrustAmount, mode, lot);
        }

        /// <summary>
        /// The default order price from the quotation: the latest price (grade 0, the previous close when
        /// there is none), else the first bid (direction 1) or offer (direction 2) price; 0 when there is
        /// no quotation, so the caller keeps its own price.
        /// </summary>
        public static double GetBestPrice(IQuotationCache quote, int grade, int direction, int entrustDirection, double price)
        {
            if (quote == null || !quote.Valid) return 0d;
            if (grade == 0) return quote.LastPrice > 0 ? quote.LastPrice : quote.PreClosePrice;
            return direction == 1 ? quote.BidPrice1 : quote.SalePrice1;
        }
    }
}
