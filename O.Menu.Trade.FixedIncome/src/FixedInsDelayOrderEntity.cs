/*
 * Holds one buy-back or re-pledge order of a running agreement repo as plain settable properties,
 * which the delay form fills in and can copy with Clone. Every string property starts as an empty
 * string, so readers may use them without a null check. The numeric properties start at zero until
 * the form sets them.
 */
namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// One buy-back or re-pledge order of a running agreement repo (正回购待购回, 逆回购待返售,
    /// 正/逆回购续押), as the delay form fills it. The strings start empty.
    /// </summary>
    public class FixedInsDelayOrderEntity
    {
        public FixedInsDelayOrderEntity()
        {
            StockCode = "";
            StockName = "";
            OpponentNo = "";
            RivalTradercode = "";
            OpponentSeat = "";
            DealNo = "";
            EngagedNo = "";
        }

        /// <summary>
        /// 复制一份（各字段为值或字符串，复制后与原对象互不影响）
        /// </summary>
        public FixedInsDelayOrderEntity Clone()
        {
            // MemberwiseClone returns an object of the same runtime type, so the cast never yields
            // null. It copies each field shallowly, but every field is an int, a double or an
            // immutable string. Setting a property on the copy therefore leaves the original
            // unchanged.
            return this.MemberwiseClone() as FixedInsDelayOrderEntity;
        }

        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int Combid { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public int MarketNo { get; set; }
        public int EntrustDirection { get; set; }
        /// <summary>首次结算金额.</summary>
        public double DownPayment { get; set; }
        public double RepoRate { get; set; }
        public double RepoInterest { get; set; }
        public double HgDays { get; set; }
        /// <summary>质押数量.</summary>
        public double PledgeNum { get; set; }
        public double MortgageRatio { get; set; }
        public int DownPayMentDate { get; set; }
        public int OldPayMentDate { get; set; }
        public int OldOccupiedDays { get; set; }
        public int PaymentDate { get; set; }
        public int OccupiedDays { get; set; }
        /// <summary>到期结算金额.</summary>
        public double AmountDue { get; set; }
        /// <summary>交易对手编号, as text.</summary>
        public string OpponentNo { get; set; }
        public string RivalTradercode { get; set; }
        public string OpponentSeat { get; set; }
        public int ContactId { get; set; }
        public string DealNo { get; set; }
        public string EngagedNo { get; set; }
        /// <summary>回购编号 of the repo the order continues.</summary>
        public int HgSerialNo { get; set; }
    }
}
