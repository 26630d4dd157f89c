/*
 * Holds the fields of one interest rate swap order entry as plain get/set properties over private
 * fields, with no validation, so each stored value stays at its type default (0, null or '\0')
 * until a caller sets it. Two properties differ: DirectOperator has no setter and reads the
 * operator number from the current app session in the global context on every get, and StockCode
 * always returns the same fixed text. The Owner* and Rival* properties form two parallel groups of
 * rate, period, day-count and date settings, one for each side of the swap.
 */
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换委托录入实体
    /// </summary>
    public class RateExchangeOrderIn
    {
        #region 属性
        /// <summary>
        /// Only stored; nothing here checks that it matches InsStockId or StockCode, and 0 is the
        /// unset value.
        /// </summary>
        private int insId;
        /// <summary>
        ///  合约代码
        /// </summary>
        public int InsId
        {
            get { return insId; }
            set { insId = value; }
        }
        /// <summary>
        /// Independent of StockCode, which ignores this value; setting InsStockId to any number
        /// leaves StockCode unchanged.
        /// </summary>
        private int insStockId;
        /// <summary>
        ///  标的代码
        /// </summary>
        public int InsStockId
        {
            get { return insStockId; }
            set { insStockId = value; }
        }
        private int insPriority;
        /// <summary>
        ///  优先级
        /// </summary>
        public int InsPriority
        {
            get { return insPriority; }
            set { insPriority = value; }
        }
        private int fundId;
        /// <summary>
        /// 帐户
        /// </summary>
        public int FundId
        {
            get { return fundId; }
            set { fundId = value; }
        }
        private int assetId;
        /// <summary>
        /// 资产单元
        /// </summary>
        public int AssetId
        {
            get { return assetId; }
            set { assetId = value; }
        }
        private int combiId;
        /// <summary>
        /// 组合
        /// </summary>
        public int CombiId
        {
            get { return combiId; }
            set { combiId = value; }
        }
        private int marketNo;
        /// <summary>
        /// 市场
        /// </summary>
        public int MarketNo
        {
            get { return marketNo; }
            set { marketNo = value; }
        }
        /// <summary>
        /// Held as a bare int; the meaning of each number is decided by the callers that set and
        /// read it, not here.
        /// </summary>
        private int entrustDirection;
        /// <summary>
        /// 业务方向
        /// </summary>
        public int EntrustDirection
        {
            get { return entrustDirection; }
            set { entrustDirection = value; }
        }
        /// <summary>
        /// Dates in this class are held as int rather than DateTime, so no range or calendar check
        /// happens and 0 stands for unset; InsBeginDate is not compared with InsEndDate.
        /// </summary>
        private int insBeginDate;
        /// <summary>
        /// 成交日期
        /// </summary>
        public int InsBeginDate
        {
            get { return insBeginDate; }
            set { insBeginDate = value; }
        }
        private int insEndDate;
        /// <summary>
        /// 到期日期
        /// </summary>
        public int InsEndDate
        {
            get { return insEndDate; }
            set { insEndDate = value; }
        }
        /// <summary>
        /// 委托员
        /// </summary>
        public int DirectOperator
        {
            // Computed each time it is read rather than stored, so an object created under one
            // session and read after the session's operator changes reports the new operator; the
            // value comes from whatever IAppSession GContext returns at that moment.
            get { return O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppSession>().OperatorNo; }
        }
        private int tradeOperator;
        /// <summary>
        /// 交易员
        /// </summary>
        public int TradeOperator
        {
            get { return tradeOperator; }
            set { tradeOperator = value; }
        }
        /// <summary>
        /// Starts as null, not an empty string; callers reading Remark or TradeRemark get null
        /// until one is assigned.
        /// </summary>
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private string tradeRemark;
        /// <summary>
        /// 交易备注
        /// </summary>
        public string TradeRemark
        {
            get { return tradeRemark; }
            set { tradeRemark = value; }
        }
        private int contactId;
        /// <summary>
        ///  交易对手
        /// </summary>
        public int ContactId
        {
            get { return contactId; }
            set { contactId = value; }
        }
        /// <summary>
        /// RivalNo, RivalCode and ContactId are stored separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private int rivalNo;
        /// <summary>
        /// 交易对手号
        /// </summary>
        public int RivalNo
        {
            get { return rivalNo; }
            set { rivalNo = value; }
        }
        private string rivalCode;
        /// <summary>
        /// 交易对手代码
        /// </summary>
        public string RivalCode
        {
            get { return rivalCode; }
            set { rivalCode = value; }
        }
        /// <summary>
        /// 标的代码
        /// </summary>
        public string StockCode
        {
            // Constant text returned for every instance; there is no setter and no backing field,
            // so it cannot be changed per order.
            get { return "SHIBOR"; }
        }
        private string outDealNo;
        /// <summary>
        /// 过桥委托号
        /// </summary>
        public string OutDealNo
        {
            get { return outDealNo; }
            set { outDealNo = value; }
        }

        /// <summary>
        /// Kept as double, so fee totals carry binary floating-point rounding; no sum is computed
        /// here, the value is whatever the caller assigns.
        /// </summary>
        private double totalFee;
        /// <summary>
        /// 费用合计
        /// </summary>
        public double TotalFee
        {
            get { return totalFee; }
            set { totalFee = value; }
        }

        /// <summary>
        /// Stored as free text with no parsing or format check.
        /// </summary>
        private string irsLimitTime;
        /// <summary>
        /// 时间限制
        /// </summary>
        public string IrsLimitTime
        {
            get { return irsLimitTime; }
            set { irsLimitTime = value; }
        }

        private double noPrincipalBalance;
        /// <summary>
        /// 无本金余额
        /// </summary>
        public double NoPrincipalBalance
        {
            get { return noPrincipalBalance; }
            set { noPrincipalBalance = value; }
        }

        private int nextCalDate;
        /// <summary>
        /// 下一计算日期
        /// </summary>
        public int NextCalDate
        {
            get { return nextCalDate; }
            set { nextCalDate = value; }
        }

        private int irsFirstBeginDate;
        /// <summary>
        /// 计算起息日
        /// </summary>
        public int IrsFirstBeginDate
        {
            get { return irsFirstBeginDate; }
            set { irsFirstBeginDate = value; }
        }

        private int expireDate;
        /// <summary>
        /// 兑换截止日
        /// </summary>
        public int ExpireDate
        {
            get { return expireDate; }
            set { expireDate = value; }
        }
        /// <summary>
        /// Start of the owner-side group (rate, rate type, periods, day-count, calculation method
        /// and date settings); the rival-side group below has a matching member for each of these.
        /// </summary>
        private double ownerRate;

        public double OwnerRate
        {
            get { return ownerRate; }
            set { ownerRate = value; }
        }

        /// <summary>
        /// The char settings default to '\0' until set, which differs from any printable code a
        /// caller might assign.
        /// </summary>
        private char ownerRateType;

        public char OwnerRateType
        {
            get { return ownerRateType; }
            set { ownerRateType = value; }
        }

        /// <summary>
        /// Period values are strings, kept as given without parsing.
        /// </summary>
        private string irsOwnerPayPeriod;

        public string IrsOwnerPayPeriod
        {
            get { return irsOwnerPayPeriod; }
            set { irsOwnerPayPeriod = value; }
        }

        private char ownerCalcDaysType;

        public char OwnerCalcDaysType
        {
            get { return ownerCalcDaysType; }
            set { ownerCalcDaysType = value; }
        }

        private char ownerCalcMethod;

        public char OwnerCalcMethod
        {
            get { return ownerCalcMethod; }
            set { ownerCalcMethod = value; }
        }

        private char ownerDayType;

        public char OwnerDayType
        {
            get { return ownerDayType; }
            set { ownerDayType = value; }
        }

        private int ownerFirstPayDate;

        public int OwnerFirstPayDate
        {
            get { return ownerFirstPayDate; }
            set { ownerFirstPayDate = value; }
        }

        private int ownerFirstRateDate;

        public int OwnerFirstRateDate
        {
            get { return ownerFirstRateDate; }
            set { ownerFirstRateDate = value; }
        }

        private string irsOwnerRatePeriod;

        public string IrsOwnerRatePeriod
        {
            get { return irsOwnerRatePeriod; }
            set { irsOwnerRatePeriod = value; }
        }

        private char ownerPayDateType;

        public char OwnerPayDateType
        {
            get { return ownerPayDateType; }
            set { ownerPayDateType = value; }
        }

        /// <summary>
        /// Rival-side counterparts of the owner settings above, listed in a different order; each
        /// is an independent field.
        /// </summary>
        private char rivalCalcDaysType;

        public char RivalCalcDaysType
        {
            get { return rivalCalcDaysType; }
            set { rivalCalcDaysType = value; }
        }

        private char rivalCalcMethod;

        public char RivalCalcMethod
        {
            get { return rivalCalcMethod; }
            set { rivalCalcMethod = value; }
        }

        private char rivalDayType;

        public char RivalDayType
        {
            get { return rivalDayType; }
            set { rivalDayType = value; }
        }

        private int rivalFirstPayDate;

        public int RivalFirstPayDate
        {
            get { return rivalFirstPayDate; }
            set { rivalFirstPayDate = value; }
        }

        private int rivalFirstRateDate;

        public int RivalFirstRateDate
        {
            get { return rivalFirstRateDate; }
            set { rivalFirstRateDate = value; }
        }

        private char rivalPayDateType;

        public char RivalPayDateType
        {
            get { return rivalPayDateType; }
            set { rivalPayDateType = value; }
        }

        private string irsRivalPayPeriod;

        public string IrsRivalPayPeriod
        {
            get { return irsRivalPayPeriod; }
            set { irsRivalPayPeriod = value; }
        }

        /// <summary>
        /// RivalRate and OwnerRate are separate doubles; no relation between them is enforced.
        /// </summary>
        private double rivalRate;

        public double RivalRate
        {
            get { return rivalRate; }
            set { rivalRate = value; }
        }

        private char rivalRateType;

        public char RivalRateType
        {
            get { return rivalRateType; }
            set { rivalRateType = value; }
        }

        private string irsRivalRatePeriod;

        public string IrsRivalRatePeriod
        {
            get { return irsRivalRatePeriod; }
            set { irsRivalRatePeriod = value; }
        }
        #endregion
    }
}
