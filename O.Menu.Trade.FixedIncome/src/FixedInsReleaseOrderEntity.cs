/*
 * Holds the data for one repo order form as a mutable record: each property reads and writes one
 * private field, which starts with the default declared in the field region. Nothing here
 * validates, derives or links values. Interest, total amount and the settlement dates are all
 * stored exactly as callers set them, so callers must keep them consistent. The class has two
 * methods: StockClear resets only the instrument identity fields, and Clone copies the whole
 * record so that it can be edited without touching the original.
 */
namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// No constructor is declared, so a new instance always starts from the field initializers
    /// below, for example 91 repo days, one accrual day for each of the old and new instruments,
    /// and a collateral ratio of 1.
    /// </summary>
    public class FixedInsReleaseOrderEntity
    {
        #region 属性
        /// <summary>
        /// 股票ID
        /// </summary>
        public int InsId
        {
            // Like every property in this class, the getter and setter go straight to the backing
            // field with no check. Zero, negative values and, for string properties, null are all
            // stored as given. Zero is also the initial value.
            get { return iInsId; }
            set { iInsId = value; }
        }
        /// <summary>
        /// 组合ID
        /// </summary>
        public int FundId
        {
            get { return iFundId; }
            set { iFundId = value; }
        }
        /// <summary>
        /// 资产号ID
        /// </summary>
        public int AssetId
        {
            get { return iAssetId; }
            set { iAssetId = value; }
        }
        /// <summary>
        /// 操作ID
        /// </summary>
        public int Combid
        {
            get { return iCombid; }
            set { iCombid = value; }
        }

        /// <summary>
        /// 上报代码
        /// </summary>
        public string ReportCode
        {
            get { return sReportCode; }
            set { sReportCode = value; }
        }
        /// <summary>
        /// 证券ID
        /// </summary>
        public int InsStockId
        {
            get { return iInsStockId; }
            set { iInsStockId = value; }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return sStockName; }
            set { sStockName = value; }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public int EntrustDirection
        {
            // The property name and its backing field name differ. The meaning of each integer
            // direction value is not defined in this class, and no range is enforced.
            get { return iEntrustDirectID; }
            set { iEntrustDirectID = value; }
        }
        /// <summary>
        /// 首期款（元）
        /// </summary>
        public double DownPayment
        {
            get { return dDownPayment; }
            set { dDownPayment = value; }
        }
        /// <summary>
        /// 回购天数
        /// </summary>
        public double HgDays
        {
            // Stored as a double even though the accrual day counts below are integers. Setting it
            // has no effect on OldOccupiedDays or OccupiedDays.
            get { return dHgDays; }
            set { dHgDays = value; }
        }
        /// <summary>
        /// 回购利率
        /// </summary>
        public double RepoRate
        {
            get { return dRepoRate; }
            set { dRepoRate = value; }
        }
        /// <summary>
        /// 回购利息
        /// </summary>
        public double RepoInterest
        {
            // Not calculated from RepoRate, HgDays and DownPayment. Whatever the caller assigns is
            // kept, even if it disagrees with those values.
            get { return dRepoInterest; }
            set { dRepoInterest = value; }
        }
        /// <summary>
        /// 回购券数
        /// </summary>
        public double PledgeNum
        {
            // Nothing here checks this count against the collateral ratio in MortgageRatio.
            get { return dPledgeNum; }
            set { dPledgeNum = value; }
        }
        /// <summary>
        /// 首期款结算日
        /// </summary>
        public int DownPayMentDate
        {
            get { return iDownPayMentDate; }
            set { iDownPayMentDate = value; }
        }
        /// <summary>
        /// 旧券出库结算日
        /// </summary>
        public int OldPayMentDate
        {
            get { return iOldPayMentDate; }
            set { iOldPayMentDate = value; }
        }
        /// <summary>
        /// 旧券计息天数
        /// </summary>
        public int OldOccupiedDays
        {
            get { return iOldOccupiedDays; }
            set { iOldOccupiedDays = value; }
        }
        /// <summary>
        /// 新券结算日
        /// </summary>
        public int PaymentDate
        {
            get { return iPaymentDate; }
            set { iPaymentDate = value; }
        }
        /// <summary>
        /// 新券计息天数
        /// </summary>
        public int OccupiedDays
        {
            get { return iOccupiedDays; }
            set { iOccupiedDays = value; }
        }
        /// <summary>
        /// 总金额{"收入为融入+利息"，"支出为融出-利息"}
        /// </summary>
        public double AmountDue
        {
            // Assigning DownPayment or RepoInterest later does not refresh this total. It keeps
            // the last value assigned until a caller recomputes it and sets it again.
            get { return dAmountDue; }
            set { dAmountDue = value; }
        }
        /// <summary>
        /// 对手代码
        /// </summary>
        public string OpponentNo
        {
            get { return sOpponentNo; }
            set { sOpponentNo = value; }
        }
        /// <summary>
        /// 对方交易员
        /// </summary>
        public string RivalTradercode
        {
            // This and OpponentTrader are backed by two separate fields. Setting one leaves the
            // other unchanged.
            get { return rivalTradercode; }
            set { rivalTradercode = value; }
        }
        /// <summary>
        /// 交易员
        /// </summary>
        public string OpponentTrader
        {
            get { return sOpponentTrader; }
            set { sOpponentTrader = value; }
        }
        /// <summary>
        /// 对手席位
        /// </summary>
        public string OpponentSeat
        {
            get { return sOpponentSeat; }
            set { sOpponentSeat = value; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int TraderOperator
        {
            get { return iTraderOperator; }
            set { iTraderOperator = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan
        {
            get { return sLinkman; }
            set { sLinkman = value; }
        }
        /// <summary>
        /// 联系方式编码
        /// </summary>
        public int ContactId
        {
            get { return iContactId; }
            set { iContactId = value; }
        }
        /// <summary>
        /// 成交编号
        /// </summary>
        public string DealNo
        {
            get { return sDealNo; }
            set { sDealNo = value; }
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public int MarketNo
        {
            get { return iMarketNo; }
            set { iMarketNo = value; }
        }
        /// <summary>
        /// 约定号
        /// </summary>
        public string EngagedNo
        {
            get { return sEngagedNo; }
            set { sEngagedNo = value; }
        }
        /// <summary>
        /// 质押式回购流水号
        /// </summary>
        public int HgSerialNo
        {
            get { return iHgSerialNo; }
            set { iHgSerialNo = value; }
        }

        /// <summary>
        /// 抵押物折算比例
        /// </summary>
        public double MortgageRatio
        {
            get { return dMortgageRatio; }
            set { dMortgageRatio = value; }
        }

        /// <summary>
        /// 清空交易品种相关属性信息
        /// </summary>
        public void StockClear()
        {
            // Resets only these three properties to the same values the field initializers give
            // them. InsId and InsStockId are left as they were, so a caller that needs the
            // instrument fully cleared must reset those as well.
            MarketNo = 0;
            ReportCode = string.Empty;
            StockName = string.Empty;
        }

        /// <summary>
        /// 复制一份（各字段为值或字符串，复制后与原对象互不影响）
        /// </summary>
        public FixedInsReleaseOrderEntity Clone()
        {
            // MemberwiseClone creates the copy without running the constructor or the field
            // initializers, so every current value is carried over, including non-default ones.
            // The runtime type is kept, so the cast cannot produce null.
            return this.MemberwiseClone() as FixedInsReleaseOrderEntity;
        }
        #endregion

        #region 字段

        private int iInsId = 0;
        private int iFundId = 0;
        private int iAssetId = 0;
        private int iCombid = 0;
        private int iMarketNo = 0;
        private string sReportCode = "";
        private int iInsStockId = 0;
        private string sStockName = "";
        private int iEntrustDirectID = 0;

        private double dDownPayment = 0.0; //首期款（元）
        /// <summary>
        /// Default repo term of 91 days, used until a caller assigns HgDays.
        /// </summary>
        private double dHgDays = 91.0;     //回购天数
        private double dRepoRate = 0.0;    //回购利率
        private double dRepoInterest = .0;  //回购利息
        private double dPledgeNum = 0.0;   //回购券数

        private int iDownPayMentDate = 0;//首期款结算日
        private int iOldPayMentDate = 0;//旧券出库结算日
        /// <summary>
        /// Starts at 1, not 0, as does iOccupiedDays below.
        /// </summary>
        private int iOldOccupiedDays = 1;//旧券计息天数
        private int iPaymentDate = 0;//新券结算日
        private int iOccupiedDays = 1;//新券计息天数

        private double dAmountDue = 0.0;//总金额（收入为融入+利息，支出为融出-利息）

        private string sOpponentNo = "";
        private string rivalTradercode = "";
        private string sOpponentTrader = "";
        private string sOpponentSeat = "";//对手席位

        private int iTraderOperator = 0;

        private string sLinkman = "";//联系人
        private int iContactId = 0;//联系方式编码

        private string sDealNo = "";//成交编号

        private string sEngagedNo = "";//回购约定号
        private int iHgSerialNo = 0;//质押式回购流水号

        /// <summary>
        /// A ratio of 1 means that, until a caller sets another value, the collateral is counted at
        /// its full value.
        /// </summary>
        private double dMortgageRatio = 1;//抵押物折算比例
        #endregion
    }
}
