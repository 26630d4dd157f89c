/*
 * Carries identifying data for one trade instruction: its entrust serial and batch numbers, the
 * original entrust batch and serial numbers, a remark text, trade form type, source business
 * number, business date and two flags. Every property reads and writes its backing field directly,
 * with no validation, conversion or link between properties. Until set, the int properties are 0,
 * the bools false and StrategyRemark null.
 */
using AMF.Common;

namespace O.BizControl.Common
{
    /// <summary>
    /// 交易指令标识信息
    /// </summary>
    public class StrategyRemarkInfoEntity
    {
        /// <summary>
        /// No range check; 0 is both the default and a value a caller may assign, so this class
        /// cannot tell unset from zero.
        /// </summary>
        private int _entrustSerialNo;
        public int EntrustSerialNo
        {
            get
            {
                return this._entrustSerialNo;
            }
            set
            {
                this._entrustSerialNo = value;
            }
        }

        /// <summary>
        /// Kept separately from EntrustSerialNo; nothing here checks that the two belong together.
        /// </summary>
        private int _batchSerialNo;
        /// <summary>
        /// 交易指令的批号
        /// </summary>
        public int BatchSerialNo
        {
            get
            {
                return this._batchSerialNo;
            }
            set
            {
                this._batchSerialNo = value;
            }
        }

        /// <summary>
        /// Stays 0 unless assigned; the class attaches no meaning to that value.
        /// </summary>
        private int _originalEntrustBatchNo;
        /// <summary>
        /// 原委托通知单批号
        /// </summary>
        public int OriginalEntrustBatchNo
        {
            get
            {
                return this._originalEntrustBatchNo;
            }
            set
            {
                this._originalEntrustBatchNo = value;
            }
        }

        private int _originalEntrustSerialNo;
        /// <summary>
        /// 原委托通知单序号
        /// </summary>
        public int OriginalEntrustSerialNo
        {
            get
            {
                return this._originalEntrustSerialNo;
            }
            set
            {
                this._originalEntrustSerialNo = value;
            }
        }

        /// <summary>
        /// Starts as null, not as an empty string like the string fields of the fund group classes,
        /// so readers must allow for null.
        /// </summary>
        private string _strategyRemark;
        /// <summary>
        /// 交易单备注
        /// </summary>
        public string StrategyRemark
        {
            get
            {
                return this._strategyRemark;
            }
            set
            {
                this._strategyRemark = value;
            }
        }

        private int _tradeFormType;
        /// <summary>
        /// 交易类型
        /// </summary>
        public int TradeFormType
        {
            get
            {
                return this._tradeFormType;
            }
            set
            {
                this._tradeFormType = value;
            }
        }

        private int _bizType;
        /// <summary>
        /// 来源系统业务号
        /// </summary>
        public int BizType
        {
            get
            {
                return this._bizType;
            }
            set
            {
                this._bizType = value;
            }
        }

        /// <summary>
        /// Stored as a plain int with no conversion or check; any date layout is up to the code
        /// that sets it.
        /// </summary>
        private int _bizDate;
        /// <summary>
        /// 记录当前交易指令的交易业务操作日期
        /// </summary>
        public int BizDate
        {
            get
            {
                return this._bizDate;
            }
            set
            {
                this._bizDate = value;
            }
        }

        /// <summary>
        /// No other member reads or sets this flag; it holds whatever the caller last assigned,
        /// false by default.
        /// </summary>
        private bool _syncFlag;
        public bool SyncFlag
        {
            get
            {
                return this._syncFlag;
            }
            set
            {
                this._syncFlag = value;
            }
        }

        /// <summary>
        /// Assigning StrategyRemark does not update this flag, so callers that change the remark
        /// must set it themselves.
        /// </summary>
        private bool _isChange;
        /// <summary>
        /// 备注字段是否被改动
        /// </summary>
        public bool isChange
        {
            get
            {
                return this._isChange;
            }
            set
            {
                this._isChange = value;
            }
        }
    }
}
