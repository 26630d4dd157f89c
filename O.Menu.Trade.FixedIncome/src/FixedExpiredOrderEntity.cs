/*
 * A mutable record of ints, doubles and strings, all exposed as public get/set properties with no
 * validation, so callers fill and read it directly. StockClear is its one behavior: it blanks the
 * fields that identify a security while leaving every amount, date and counterparty value in
 * place.
 */
namespace O.Menu.Trade.FixedIncome
{
    public class FixedExpiredOrderEntity
    {
        public int FundId { get; set; }

        public int AssetId { get; set; }

        public int CombiId { get; set; }

        public int MarketNo { get; set; }

        public string StockCode { get; set; }

        public string StockCodeM { get; set; }

        public string StockName { get; set; }

        public int EntrustDirection { get; set; }

        public double DownPayment { get; set; }

        public double HgDays { get; set; }

        public double RepoRate { get; set; }

        public double RepoInterest { get; set; }

        public double PledgeNum { get; set; }

        public int DownPayMentDate { get; set; }

        public int OldPayMentDate { get; set; }

        public int OldOccupiedDays { get; set; }

        public int PaymentDate { get; set; }

        public int OccupiedDays { get; set; }

        public double AmountDue { get; set; }

        public string OpponentNo { get; set; }

        public string RivalTradercode { get; set; }

        public string OpponentTrader { get; set; }

        public string OpponentSeat { get; set; }

        public string LinkMan { get; set; }

        public int ContactId { get; set; }

        public string DealNo { get; set; }

        public string EngagedNo { get; set; }

        public int HgSerialNo { get; set; }

        public double MortgageRatio { get; set; }

        /// <summary>
        /// Resets only MarketNo, StockCode, StockName and StockCodeM. After a call the strings read
        /// as empty rather than null, so callers can compare or display them without null checks,
        /// and every other property keeps its value.
        /// </summary>
        public void StockClear()
        {
            this.MarketNo = 0;
            this.StockCode = string.Empty;
            this.StockName = string.Empty;
            this.StockCodeM = string.Empty;
        }
    }
}
