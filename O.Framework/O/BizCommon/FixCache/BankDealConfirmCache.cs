/*
 * Holds one confirmed inter-bank deal as settable properties on top of CacheRecord. The fields
 * cover the deal itself, its first and expire settlement, the Hg days and rate, prices, yields and
 * fees.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a confirmed inter-bank deal (银行间成交确认).</summary>
    public class BankDealConfirmCache : CacheRecord, IBankDealConfirmCache
    {
        /// <summary>
        /// RealdealSerialNo is the only serial number of the deal itself here; the other serial
        /// number, InsBatchSerialNo, carries an Ins prefix.
        /// </summary>
        public int RealdealSerialNo { get; set; }
        public int AssetId { get; set; }
        public char BankDealSource { get; set; }
        public int BusinessDate { get; set; }
        public int ClearSpeed { get; set; }
        public int CombiId { get; set; }
        public int CompanyId { get; set; }
        public int ContactId { get; set; }
        public double DealAmount { get; set; }
        public double DealBalance { get; set; }
        public int EntrustDirection { get; set; }
        /// <summary>
        /// The Expire fields group full price, interest, net price, settle balance, date and type.
        /// The matching first-settlement fields appear further down.
        /// </summary>
        public double ExpireFullPrice { get; set; }
        public double ExpireInterest { get; set; }
        public double ExpireNetPrice { get; set; }
        public double ExpireSettleBalance { get; set; }
        public int ExpireSettleDate { get; set; }
        public char ExpireSettleType { get; set; }
        public double FaceBalance { get; set; }
        public char FeeDealType { get; set; }
        public double FeeSx { get; set; }
        /// <summary>
        /// FirstSettleDate goes with FirstSettleType, as ExpireSettleDate goes with
        /// ExpireSettleType. These dates are held as int, like BusinessDate and PaymentDate.
        /// </summary>
        public int FirstSettleDate { get; set; }
        public char FirstSettleType { get; set; }
        public double FirstYieldRate { get; set; }
        public double FullPrice { get; set; }
        public int FundId { get; set; }
        public double HgDays { get; set; }
        public double HgRate { get; set; }
        public int InsBatchSerialNo { get; set; }
        public int InsId { get; set; }
        public double Intr { get; set; }
        public int MarketNo { get; set; }
        public double MatureYield { get; set; }
        public double NetPrice { get; set; }
        public int PaymentDate { get; set; }
        /// <summary>
        /// Remark and ReportCode have no initializer, so they start as null on a new instance.
        /// </summary>
        public string Remark { get; set; }
        public string ReportCode { get; set; }
        public char RollbackStatus { get; set; }
        public double TotalFee { get; set; }
        public int TradeInterfaceType { get; set; }
        public int TradeRivalNo { get; set; }
        public int UseDays { get; set; }
    }
}
