/*
 * Holds one entered deal row as plain fields behind get/set properties: ids, the security,
 * direction, dates, prices, quantity, settlement types, amounts, fees, remarks and priority. Two
 * read-only values are not stored: YieldType is a constant, and DirectOperator is looked up from
 * the current session on every read. StockUpdate copies the security code, name, market and type
 * from a stock cache entry. StockClear resets those same four fields, so the pair keeps the
 * security columns in step with the chosen security.
 */
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 匹回式录入实体
    /// </summary>
    public class MatchOrderGridEntity
    {
        /// <summary>
        /// Backing fields start at 0, null or '\0' until set, so an unset row differs from one
        /// cleared by StockClear, which uses empty strings.
        /// </summary>
        private int mInsId;
        private int mInsStockId;
        private int mFundId;
        private int mAssetId;
        private int mCombiId;
        /// <summary>
        /// The rival is held both as a number and as a code; nothing here keeps the two in step, so
        /// a caller that changes one sets the other itself.
        /// </summary>
        private int mRivalNo;
        private string mRivalCode;
        private int mLinkManNo;
        private string mOutDealNo;
        private string mStockCode;
        private string mStockName;
        private int mMarketNo;
        private int mStockTypeId;
        private int mEntrustDirection;
        private int mClearSpeed;
        /// <summary>
        /// The three dates are plain ints with no parsing or range check here; their format is
        /// whatever the code filling the row uses.
        /// </summary>
        private int mInsBeginDate;
        private int mInsEndDate;
        private int mSettleDate;
        /// <summary>
        /// Prices, yield, interest, amounts and fees are doubles, stored as given with no rounding
        /// or cross-checks; SettleBalance, for example, is not derived from price and FaceNumber
        /// here.
        /// </summary>
        private double mInsPrice;
        private double mFullPrice;
        private double mYield;
        /// <summary>
        /// A long, so face amounts above the int limit of 2,147,483,647 still fit.
        /// </summary>
        private long mFaceNumber;
        /// <summary>
        /// Settlement types and RiskWarnFlag are single-character codes; a row that never set them
        /// holds '\0'.
        /// </summary>
        private char mFirstSettleType;
        private char mExpireSettleType;
        private double mTotalInterest;
        private double mSettleBalance;
        /// <summary>
        /// Set by the caller and independent of DirectOperator, which always comes from the
        /// session.
        /// </summary>
        private int mTradeOperator;
        private char mRiskWarnFlag;
        private string mRemark;
        private string mTradeRemark;
        private double mSettleFee;
        private double mTotalFee;
        private int mInsPriority;

        /// <summary>
        /// 成交编号
        /// </summary>
        public int InsId
        {
            get { return mInsId; }
            set { mInsId = value; }
        }

        /// <summary>
        /// 成交券种对应NO
        /// </summary>
        public int InsStockId
        {
            get { return mInsStockId; }
            set { mInsStockId = value; }
        }

        /// <summary>
        /// 组合编号
        /// </summary>
        public int FundId
        {
            get { return mFundId; }
            set { mFundId = value; }
        }

        /// <summary>
        /// 资产单元编号
        /// </summary>
        public int AssetId
        {
            get { return mAssetId; }
            set { mAssetId = value; }
        }

        /// <summary>
        /// 组合群编号
        /// </summary>
        public int CombiId
        {
            get { return mCombiId; }
            set { mCombiId = value; }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        public int RivalNo
        {
            get { return mRivalNo; }
            set { mRivalNo = value; }
        }

        /// <summary>
        /// 交易对手代码
        /// </summary>
        public string RivalCode
        {
            get { return mRivalCode; }
            set { mRivalCode = value; }
        }

        /// <summary>
        /// 交易员
        /// </summary>
        public int LinkManNo
        {
            get { return mLinkManNo; }
            set { mLinkManNo = value; }
        }

        /// <summary>
        /// 交易所编号,运输的时候存的是交易编号.
        /// </summary>
        public string OutDealNo
        {
            get { return mOutDealNo; }
            set { mOutDealNo = value; }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return mStockCode; }
            set { mStockCode = value; }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return mStockName; }
            set { mStockName = value; }
        }

        /// <summary>
        /// 交易市场
        /// </summary>
        public int MarketNo
        {
            get { return mMarketNo; }
            set { mMarketNo = value; }
        }

        /// <summary>
        /// 证券类别
        /// </summary>
        public int StockTypeID
        {
            get { return mStockTypeId; }
            set { mStockTypeId = value; }
        }

        /// <summary>
        /// 交易方向
        /// </summary>
        public int EntrustDirection
        {
            get { return mEntrustDirection; }
            set { mEntrustDirection = value; }
        }

        /// <summary>
        /// 清算速度
        /// </summary>
        public int ClearSpeed
        {
            get { return mClearSpeed; }
            set { mClearSpeed = value; }
        }

        /// <summary>
        /// 计息日
        /// </summary>
        public int InsBeginDate
        {
            get { return mInsBeginDate; }
            set { mInsBeginDate = value; }
        }

        /// <summary>
        /// 兑付日/到期日
        /// </summary>
        public int InsEndDate
        {
            get { return mInsEndDate; }
            set { mInsEndDate = value; }
        }

        /// <summary>
        /// 首次结算日
        /// </summary>
        public int SettleDate
        {
            get { return mSettleDate; }
            set { mSettleDate = value; }
        }

        /// <summary>
        /// 成交价格
        /// </summary>
        public double InsPrice
        {
            get { return mInsPrice; }
            set { mInsPrice = value; }
        }

        /// <summary>
        /// 全价
        /// </summary>
        public double FullPrice
        {
            get { return mFullPrice; }
            set { mFullPrice = value; }
        }

        /// <summary>
        /// 收益率
        /// </summary>
        public double Yield
        {
            get { return mYield; }
            set { mYield = value; }
        }

        /// <summary>
        /// 收益率类型,本地对应着债券和回购.
        /// </summary>
        public char YieldType
        {
            // Read-only and fixed at '1' for every row; there is no backing field, so it cannot
            // vary per row.
            get { return '1'; }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long FaceNumber
        {
            get { return mFaceNumber; }
            set { mFaceNumber = value; }
        }

        /// <summary>
        /// 首次结算方式
        /// </summary>
        public char FirstSettleType
        {
            get { return mFirstSettleType; }
            set { mFirstSettleType = value; }
        }
        /// <summary>
        /// 到期/兑付结算方式
        /// </summary>
        public char ExpireSettleType
        {
            get { return mExpireSettleType; }
            set { mExpireSettleType = value; }
        }

        /// <summary>
        /// 总利息
        /// </summary>
        public double TotalInterest
        {
            get { return mTotalInterest; }
            set { mTotalInterest = value; }
        }

        /// <summary>
        /// 结算金额
        /// </summary>
        public double SettleBalance
        {
            get { return mSettleBalance; }
            set { mSettleBalance = value; }
        }

        /// <summary>
        /// 交易录入员
        /// </summary>
        public int DirectOperator
        {
            // Not stored: each read asks GContext for the current IAppSession and returns its
            // OperatorNo. The value therefore reflects the session at read time, not at the time
            // the row was filled.
            get { return GContext.Get<IAppSession>().OperatorNo; }
        }

        /// <summary>
        /// 成交操作员
        /// </summary>
        public int TradeOperator
        {
            get { return mTradeOperator; }
            set { mTradeOperator = value; }
        }

        /// <summary>
        /// 风险警示标志
        /// </summary>
        public char RiskWarnFlag
        {
            get { return mRiskWarnFlag; }
            set { mRiskWarnFlag = value; }
        }

        /// <summary>
        /// 交易备注
        /// </summary>
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// 成交备注
        /// </summary>
        public string TradeRemark
        {
            get { return mTradeRemark; }
            set { mTradeRemark = value; }
        }

        /// <summary>
        /// 交易清算费用
        /// </summary>
        public double SettleFee
        {
            get { return mSettleFee; }
            set { mSettleFee = value; }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        public double TotalFee
        {
            get { return mTotalFee; }
            set { mTotalFee = value; }
        }

        /// <summary>
        /// 指令优先级
        /// </summary>
        public int InsPriority
        {
            get { return mInsPriority; }
            set { mInsPriority = value; }
        }

        /// <summary>
        /// 证券信息更新
        /// </summary>
        /// <param name="cache"></param>
        public void StockUpdate(IStockCache cache)
        {
            // A null cache, or one whose IsNull reports no data, returns at once and leaves the
            // current security fields as they were rather than clearing them; a caller wanting a
            // blank security calls StockClear.
            if (cache == null || cache.IsNull())
            {
                return;
            }
            // Only these four fields are copied; InsStockId, prices and dates keep their values
            // when the security changes.
            StockCode = cache.ReportCode;
            StockName = cache.StockName;
            MarketNo = cache.MarketNo;
            StockTypeID = cache.StockType;
        }

        /// <summary>
        /// 证券信息清空
        /// </summary>
        public void StockClear()
        {
            // Resets exactly the fields StockUpdate sets, to 0 and empty strings; InsStockId and
            // every other field stay as they were.
            MarketNo = 0;
            StockCode = string.Empty;
            StockName = string.Empty;
            StockTypeID = 0;
        }
    }
}
