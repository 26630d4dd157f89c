using O.BizControl.Fixed;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 逆回购交易类
    /// </summary>
    public class FixedInsContinueOrderEntity : ReqOprNoIn
    {
        /// <summary>
        /// 债券代码 c5
        /// </summary>
        public int InsId { set; get; }

        /// <summary>
        /// 占款账户 i8
        /// </summary>
        public int FundId { set; get; }

        /// <summary>
        /// 资产账户 i8
        /// </summary>
        public int AssetId { set; get; }

        /// <summary>
        /// 交易组 i8
        /// </summary>
        public int CombiId { set; get; }

        /// <summary>
        /// 交易市场 c4
        /// </summary>
        public int MarketNo { set; get; }

        /// <summary>
        /// 证券代码 c16
        /// </summary>
        public string StockCode { set; get; }

        /// <summary>
        /// 强弱券ID c5
        /// </summary>
        public int InsStockId { set; get; }

        /// <summary>
        /// 证券名称 c16
        /// </summary>
        public string StockName { set; get; }

        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection { set; get; }

        /// <summary>
        /// 首款 数量
        /// </summary>
        public double DownPayment { set; get; }

        /// <summary>
        /// 回购天数 数量
        /// </summary>
        public double HgDays { set; get; }

        /// <summary>
        /// 回购利率 数量
        /// </summary>
        public double RepoRate { set; get; }

        /// <summary>
        /// 回购利息 数量
        /// </summary>
        public double RepoInterest { set; get; }

        /// <summary>
        /// 质押券数量 (初始券面总额)
        /// </summary>
        public double PledgeNum { get; set; }

        /// <summary>
        /// 首款日 数字
        /// </summary>
        public int DownPayMentDate { set; get; }

        /// <summary>
        /// 到期日 数字
        /// </summary>
        public int OldPayMentDate { set; get; }

        /// <summary>
        /// 占款天数 数字
        /// </summary>
        public int OldOccupiedDays { set; get; }

        /// <summary>
        /// 结算日 数字
        /// </summary>
        public int PaymentDate { set; get; }

        /// <summary>
        /// 结算天数 数字
        /// </summary>
        public int OccupiedDays { set; get; }

        /// <summary>
        /// 应计利息 数字
        /// </summary>
        public double AmountDue { set; get; }

        /// <summary>
        /// 对手方
        /// </summary>
        public string OpponentNo { set; get; }

        /// <summary>
        /// 交易员代码
        /// </summary>
        public string RivalTradercode { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OpponentTrader { set; get; }

        /// <summary>
        /// 席位
        /// </summary>
        public string OpponentSeat { set; get; }

        /// <summary>
        /// 交易所营业部交易员
        /// </summary>
        public int TraderOperator { set; get; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { set; get; }

        /// <summary>
        /// 联系人ID
        /// </summary>
        public int ContactId { set; get; }

        /// <summary>
        /// 成交编号
        /// </summary>
        public string DealNo { set; get; }

        /// <summary>
        /// 交易方席位号（合约号）
        /// </summary>
        public string EngagedNo { set; get; }

        /// <summary>
        /// 序号
        /// </summary>
        public int HgSerialNo { set; get; }

        /// <summary>
        /// 逆回购折算比例
        /// </summary>
        public double MortgageRatio { get; set; }
    }
}
