using O.BizControl.Fixed;
using O.BizCommon.Cache;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固定收益首压实体
    /// </summary>
    public class FixedInsFirstOrderEntity : ReqOprNoIn
    {
        #region 实体的属性

        /// <summary>
        /// 指令序号
        /// </summary>
        public int InsId
        {
            // Properties default to 0 or null until set. Zero ids and empty text are not rejected
            // by the entity itself.
            get;
            set;
        }

        /// <summary>
        /// 交易单元
        /// </summary>
        public int FundId
        {
            get;
            set;
        }

        /// <summary>
        /// 资产单元
        /// </summary>
        public int AssetId
        {
            get;
            set;
        }

        /// <summary>
        /// 组合代码
        /// </summary>
        public int CombiId
        {
            get;
            set;
        }

        /// <summary>
        /// 债券代码
        /// </summary>
        public string StockCode
        {
            get;
            set;
        }

        /// <summary>
        /// 债券名称
        /// </summary>
        public string StockName
        {
            get;
            set;
        }

        /// <summary>
        /// 证券类别
        /// </summary>
        public int StockTypeId
        {
            get;
            set;
        }

        /// <summary>
        /// 市场标识
        /// </summary>
        public int MarketNo
        {
            get;
            set;
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection
        {
            get;
            set;
        }

        /// <summary>
        /// 回购天数
        /// </summary>
        public int RepoDays
        {
            get;
            set;
        }

        /// <summary>
        /// 利率
        /// </summary>
        public double RepoRate
        {
            // The rate and the amounts below are plain auto-properties. Nothing here enforces a
            // range or recomputes interest or maturity amount when term, rate or amounts change.
            get;
            set;
        }

        /// <summary>
        /// 冻结质押金额
        /// </summary>
        public double ImpawnAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 名义金额
        /// </summary>
        public double NominalBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 折算率
        /// </summary>
        public double ConversionRatio
        {
            get;
            set;
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        public double TransactionBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 回购利息
        /// </summary>
        public double RepoInterest
        {
            get;
            set;
        }

        /// <summary>
        /// 到期金额
        /// </summary>
        public double DueBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 对手方实际名称
        /// </summary>
        public string OpponentCode
        {
            // Despite its name, OpponentCode carries the counterparty's actual name text, while
            // the numeric counterparty code lives in OpponentNo.
            get;
            set;
        }

        /// <summary>
        /// 对手方编码
        /// </summary>
        public int OpponentNo
        {
            get;
            set;
        }

        /// <summary>
        /// 对手方联系人
        /// </summary>
        public int ContactId
        {
            get;
            set;
        }

        /// <summary>
        /// 交易席位
        /// </summary>
        public string OpponentSeat
        {
            get;
            set;
        }

        /// <summary>
        /// 合同编号
        /// </summary>
        public string AgreenmentNO
        {
            get;
            set;
        }

        /// <summary>
        /// 首期清算日
        /// </summary>
        public int FirstAccountingDate
        {
            // Settlement and instruction dates are held as int values with no validation. Nothing
            // here keeps the expiry date after the first settlement date.
            get;
            set;
        }

        /// <summary>
        /// 到期清算日
        /// </summary>
        public int RepoExpireDate
        {
            get;
            set;
        }

        /// <summary>
        /// 实际占款天数
        /// </summary>
        public int ActualHoldingDays
        {
            get;
            set;
        }

        /// <summary>
        /// 交易员代码
        /// </summary>
        public int TradeOperator
        {
            get;
            set;
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public int InsBeginDate
        {
            get;
            set;
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public int InsDueDate
        {
            get;
            set;
        }

        /// <summary>
        /// 指令到期优先序
        /// </summary>
        public int InsPriority
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        public string DealNo
        {
            get;
            set;
        }

        #endregion 实体的属性

        #region 方法
        /// <summary>
        /// 设置实体的证券信息
        /// </summary>
        public void StockUpdate(IStockCache cache)
        {
            // A null cache leaves market, code, name and type exactly as they were, so a missing
            // lookup never blanks security fields that were already filled.
            if (cache == null)
                return;

            // Only these four security fields come from the cache. Amounts, rate, term,
            // counterparty and dates are never touched here, so the caller keeps them consistent
            // with the new bond.
            this.MarketNo = cache.MarketNo;
            // StockCode takes the cache's ReportCode, not a separate stock code, so the entity
            // holds the code in the form the cache reports.
            this.StockCode = cache.ReportCode;
            this.StockName = cache.StockName;
            // The cached StockType goes straight into StockTypeId with no mapping, so both sides
            // use the same type numbering.
            this.StockTypeId = cache.StockType;
        }
        #endregion 方法
    }
}
