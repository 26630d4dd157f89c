/*
 * Holds the inputs of one bond order as settable properties, and keeps four security fields (code,
 * name, market, type) in step with a stock cache entry. StockUpdate copies those fields from a
 * cache entry, and StockClear resets the same four fields. Only the operator number is read live
 * from the application session instead of being stored.
 */
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using System;

namespace O.BizControl.Bank
{
    public class BondOrderIn
    {
        #region OwnProp
        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int RivalNo { get; set; }
        public String RivalCode { get; set; }
        public int LinkManNo { get; set; }
        public string OutDealNo { get; set; }
        public String StockCode { get; set; }
        public String StockName { get; set; }
        public int MarketNo { get; set; }
        public int StockTypeID { get; set; }
        public int EntrustDirection { get; set; }
        public int ClearSpeed { get; set; }
        public int InsBeginDate { get; set; }
        public int InsEndDate { get; set; }
        public int SettleDate { get; set; }
        public double InsPrice { get; set; }
        public double FullPrice { get; set; }
        public double Yield { get; set; }
        public Char YieldType { get; set; }
        public Int64 FaceNumber { get; set; }
        public Char FirstSettleType { get; set; }
        public Char ExpireSettleType { get; set; }
        public double TotalInterest { get; set; }
        public double SettleBalance { get; set; }
        /// <summary>
        /// Has no setter; each read asks the global context for the current session's operator
        /// number, so the value follows the session at read time.
        /// </summary>
        public int DirectOperator { get { return GContext.Get<IAppSession>().OperatorNo; } }
        public int TradeOperator { get; set; }
        public Char RiskWarnFlag { get; set; }
        public String Remark { get; set; }
        public String TradeRemark { get; set; }
        public double TradeFee { get; set; }
        public double SettleFee { get; set; }
        public double TotalFee { get; set; }
        public int InsPriority { get; set; }
        #endregion OwnProp

        /// <summary>
        /// 浜ゆ槗浠ｇ爜鍙樺寲鏃舵洿鏂板綋鍓嶇殑璇佸埜淇℃伅
        /// </summary>
        public void StockUpdate(IStockCache cache)
        {
            // A null cache, or one whose IsNull reports true, leaves the current security fields
            // unchanged rather than clearing them; StockClear does the reset.
            if (cache == null || cache.IsNull()) return;
            // The stored code is the cache's ReportCode.
            StockCode = cache.ReportCode;
            StockName = cache.StockName;
            MarketNo = cache.MarketNo;
            StockTypeID = cache.StockType;
        }
        /// <summary>
        /// 娓呯┖璇佸埜淇℃伅
        /// </summary>
        public void StockClear()
        {
            // Resets exactly the four fields StockUpdate fills; prices, amounts, dates and other
            // order fields keep their values.
            MarketNo = 0;
            StockCode = String.Empty;
            StockName = String.Empty;
            StockTypeID = 0;
        }
    }
}
