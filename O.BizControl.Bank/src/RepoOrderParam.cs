/*
 * Carries the fields of one repo order as settable properties: ids, security, counterparty,
 * settlement dates and types, amounts, fees and repo terms. DirectOperator is the only computed,
 * read-only member.
 */
namespace O.BizControl.Bank
{
    using O.Common.GlobalContext;
    using System;

    public class RepoOrderParam
    {
        public int FundId { get; set; }

        public int AssetId { get; set; }

        public int CombiId { get; set; }

        public int InsId { get; set; }

        public int InsStockId { get; set; }

        public int MarketNo { get; set; }

        public string ReportCode { get; set; }

        public string StockName { get; set; }

        public char InvestType { get; set; }

        public double DealBalance { get; set; }

        public int TradeRivalNo { get; set; }

        public string TradeRivalCode { get; set; }

        public int LinkManNo { get; set; }

        public string OutDealNo { get; set; }

        public int EntrustDirection { get; set; }

        public int ClearSpeed { get; set; }

        /// <summary>
        /// The settlement dates are DateTime values, while InsBeginDate and InsEndDate below are
        /// plain integers.
        /// </summary>
        public DateTime FirstSettlementDate { get; set; }

        public DateTime DueSettlementDate { get; set; }

        public int InsBeginDate { get; set; }

        public int InsEndDate { get; set; }

        public char FirstSettleType { get; set; }

        public char ExpireSettleType { get; set; }

        /// <summary>
        /// Looked up from the IAppSession in GContext on every read, so it reflects the current
        /// session's operator at read time rather than a value stored in the object.
        /// </summary>
        public int DirectOperator
        {
            get
            {
                return GContext.Get<IAppSession>().OperatorNo;
            }
        }

        public int TradeOperator { get; set; }

        public char RiskWarnFlag { get; set; }

        public double DueHuankuanBalance { get; set; }

        public double RepoBalance { get; set; }

        public string Remark { get; set; }

        public string TradeRemark { get; set; }

        public double TradeFee { get; set; }

        public double SettleFee { get; set; }

        public double TotalFee { get; set; }

        public int RepoDays { get; set; }

        public double RepoRate { get; set; }

        public int Useday { get; set; }

        public int InsPriority { get; set; }
    }
}
