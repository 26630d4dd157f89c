using System;

namespace O.BizControl.Fixed
{
    /// <summary>
    /// An instruction chosen for confirmation, as the order form that fits it is filled from:
    /// the account, security and direction, the counterparty, and for repos the pledge, the money
    /// legs and the dates. InsStatus -1 marks an instruction that can no longer be confirmed.
    /// </summary>
    public class OrderFormEventArgs : EventArgs
    {
        public OrderFormEventArgs()
        {
            StockCode = "";
            StockCodeM = "";
            StockName = "";
            Linkman = "";
            PhoneNo = "";
            RivalSeat = "";
            EngagedNo = "";
            RivalTradercode = "";
        }

        public int InsId { get; set; }
        public int InsStockId { get; set; }
        /// <summary>1 to confirm, -1 when the instruction is cancelled.</summary>
        public int InsStatus { get; set; }
        public bool InsNew { get; set; }
        /// <summary>The instruction's date (yyyymmdd).</summary>
        public int InsDate { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        /// <summary>The bond pledged under a repo.</summary>
        public string StockCodeM { get; set; }
        public int MarketNo { get; set; }
        public int EntrustDirectID { get; set; }
        public int ClearSpeed { get; set; }
        public double InsPrice { get; set; }
        public double InsRemainNum { get; set; }
        public double EntrustAmount { get; set; }
        public int TradeRivalNo { get; set; }
        public int ContactId { get; set; }
        public string Linkman { get; set; }
        public string PhoneNo { get; set; }
        public string RivalSeat { get; set; }
        public string EngagedNo { get; set; }
        public string RivalTradercode { get; set; }
        /// <summary>折算比例 (percent) and 质押数量 of the pledged bond, and the face they stand for.</summary>
        public double ConversionRatio { get; set; }
        public double ImpawnAmount { get; set; }
        public double NominalBalance { get; set; }
        /// <summary>首次结算金额 and its date.</summary>
        public double DownPayment { get; set; }
        public int DownPayMentDate { get; set; }
        /// <summary>到期结算金额 and its date.</summary>
        public double DueBalance { get; set; }
        public int PaymentDate { get; set; }
        public double TransactionBalance { get; set; }
        public int RepoDays { get; set; }
        public int ActualHoldingDays { get; set; }
        public double RepoRate { get; set; }
        public double RepoInterest { get; set; }
        /// <summary>The running repo's days and buy-back date before this order.</summary>
        public int OldOccupiedDays { get; set; }
        public int OldPayMentDate { get; set; }
        /// <summary>回购编号: the repo the order continues (0 for a new one).</summary>
        public int HgSerialNo { get; set; }
    }
}
