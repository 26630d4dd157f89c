using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 品种编码变更事件参数
    /// </summary>
    public class PossibleInsEventArgs : EventArgs
    {
        /// <summary>
        /// 基金Id
        /// </summary>
        private int _fundId;
        /// <summary>
        /// 基金Id
        /// </summary>
        public int fundId
        {
            // This groups everything a repo or bond entry screen needs when the instrument
            // changes. Unset members stay at 0, '\0' or null.
            get { return _fundId; }
            set { _fundId = value; }
        }

        /// <summary>
        /// 资产组Id
        /// </summary>
        private int _assetId;
        /// <summary>
        /// 资产组Id
        /// </summary>
        public int assetId
        {
            get { return _assetId; }
            set { _assetId = value; }
        }
        /// <summary>
        /// 账户Id
        /// </summary>
        private int _combiId;
        /// <summary>
        /// 账户Id
        /// </summary>
        public int combiId
        {
            get { return _combiId; }
            set { _combiId = value; }
        }
        /// <summary>
        /// 市场代码
        /// </summary>
        private int _marketNo;
        /// <summary>
        /// 市场代码
        /// </summary>
        public int marketNo
        {
            get { return _marketNo; }
            set { _marketNo = value; }
        }
        /// <summary>
        /// 报表Id
        /// </summary>
        private string _reportCode;
        /// <summary>
        /// 报表Id
        /// </summary>
        public string reportCode
        {
            // Together with marketNo, this identifies the bond, matching StockChangeEventArgs.
            get { return _reportCode; }
            set { _reportCode = value; }
        }
        /// <summary>
        /// 业务方向
        /// </summary>
        private int _entrustDirection;
        /// <summary>
        /// 业务方向
        /// </summary>
        public int entrustDirection
        {
            // This is the numeric direction code, while selfEntrustDirection holds the character
            // direction that GetEntrustDirection maps from.
            get { return _entrustDirection; }
            set { _entrustDirection = value; }
        }
        /// <summary>
        /// 业务方向
        /// </summary>
        private char _selfEntrustDirection;
        /// <summary>
        /// 业务方向
        /// </summary>
        public char selfEntrustDirection
        {
            // This is compared against EnumEntrustDirection values cast to char.
            get { return _selfEntrustDirection; }
            set { _selfEntrustDirection = value; }
        }
        /// <summary>
        /// 结算类型
        /// </summary>
        private char _firstSettleType;
        /// <summary>
        /// 结算类型
        /// </summary>
        public char firstSettleType
        {
            // First leg and expiry leg settlement types are kept apart because a repo settles
            // twice.
            get { return _firstSettleType; }
            set { _firstSettleType = value; }
        }
        /// <summary>
        /// 终止结算类型
        /// </summary>
        private char _expireSettleType;
        /// <summary>
        /// 终止结算类型
        /// </summary>
        public char expireSettleType
        {
            get { return _expireSettleType; }
            set { _expireSettleType = value; }
        }
        /// <summary>
        /// 净价/全价
        /// </summary>
        private int _clearSpeed;
        /// <summary>
        /// 净价/全价
        /// </summary>
        public int clearSpeed
        {
            // Despite the name, this holds the clean or dirty price choice as an int.
            get { return _clearSpeed; }
            set { _clearSpeed = value; }
        }
        /// <summary>
        /// 首次结算日
        /// </summary>
        private int _firstSettleDate;
        /// <summary>
        /// 首次结算日
        /// </summary>
        public int firstSettleDate
        {
            // Dates are held as int and not DateTime. CNS_DATE_FORMAT_斜杠 is the mask for showing
            // such a number.
            get { return _firstSettleDate; }
            set { _firstSettleDate = value; }
        }
        /// <summary>
        /// 到期结算日
        /// </summary>
        private int _expireSettleDate;
        /// <summary>
        /// 到期结算日
        /// </summary>
        public int expireSettleDate
        {
            // The expiry leg date goes with expireSettleType.
            get { return _expireSettleDate; }
            set { _expireSettleDate = value; }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        private double _dealAmount;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double dealAmount
        {
            // Amount, price and balance are kept separately, and none is derived from the others
            // here.
            get { return _dealAmount; }
            set { _dealAmount = value; }
        }
        /// <summary>
        /// 成交价格
        /// </summary>
        private double _dealPrice;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double dealPrice
        {
            get { return _dealPrice; }
            set { _dealPrice = value; }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        private double _dealBalance;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double dealBalance
        {
            // For a repo, this balance can be formatted with GetRepoBalance.
            get { return _dealBalance; }
            set { _dealBalance = value; }
        }
        /// <summary>
        /// 成交性质
        /// </summary>
        private char _dealtrType;
        /// <summary>
        ///  成交性质
        /// </summary>
        public char dealtrType
        {
            get { return _dealtrType; }
            set { _dealtrType = value; }
        }
        /// <summary>
        /// 操作状态
        /// </summary>
        private char _opertateStatus;
        /// <summary>
        /// 操作状态
        /// </summary>
        public char opertateStatus
        {
            get { return _opertateStatus; }
            set { _opertateStatus = value; }
        }
        /// <summary>
        /// 交易品种Id
        /// </summary>
        private int _insId;
        /// <summary>
        /// 交易品种Id
        /// </summary>
        public int insId
        {
            get { return _insId; }
            set { _insId = value; }
        }

        /// <summary>
        /// 交易品种股票类Id
        /// </summary>
        private int _insStockId;
        /// <summary>
        /// 交易品种股票类Id
        /// </summary>
        public int insStockId
        {
            get { return _insStockId; }
            set { _insStockId = value; }
        }

        /// <summary>
        /// 市场标识
        /// </summary>
        private string _marketIndicator;
        /// <summary>
        /// 市场标识
        /// </summary>
        public string marketIndicator
        {
            // This is compared against EnumMarketIndicator names, as GetEntrustDirection does.
            get { return _marketIndicator; }
            set { _marketIndicator = value; }
        }

        /// <summary>
        /// 询价状态
        /// </summary>
        private string _bankDownDealStatus;
        /// <summary>
        /// 询价状态
        /// </summary>
        public string bankDownDealStatus
        {
            get { return _bankDownDealStatus; }
            set { _bankDownDealStatus = value; }
        }
        /// <summary>
        /// 成交编号
        /// </summary>
        private string _dealNo;
        /// <summary>
        /// 成交编号
        /// </summary>
        public string dealNo
        {
            get { return _dealNo; }
            set { _dealNo = value; }
        }
        /// <summary>
        /// 成交时间
        /// </summary>
        private int _dealTime;
        /// <summary>
        /// 成交时间
        /// </summary>
        public int dealTime
        {
            // Time is held as int. CNS_TIME_FORMAT_冒号 is the mask for showing it.
            get { return _dealTime; }
            set { _dealTime = value; }
        }
        /// <summary>
        /// 流水顺序号
        /// </summary>
        private int _dealSerialNo;
        /// <summary>
        /// 流水顺序号
        /// </summary>
        public int dealSerialNo
        {
            get { return _dealSerialNo; }
            set { _dealSerialNo = value; }
        }
    }
}
