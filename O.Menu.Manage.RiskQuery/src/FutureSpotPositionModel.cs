/*
 * Row model for a result grid: each instance holds the outcome of one order entry, and the
 * attributes on each property set the column title, width, font, colour, number format, or
 * code-to-name lookup. Every property except Result is a plain get/set over its own private field,
 * so values can be filled in any order. The grid shows the derived Result, which depends only on
 * ErrorNo. Ids such as market, fund, asset and combination are kept as raw integers, and the
 * CellTranslate attributes pair each one with a cache table type and its name field. ErrorNo and
 * Scale are marked Browsable(false).
 */
using System;
using System.ComponentModel;
using O.Common.Public;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.Cache;

namespace O.Menu.Manage.RiskQuery
{
    public class FutureSpotPositionModel : IResultForm
    {

        /// <summary>
        /// 执行结果
        /// </summary>
        [CellCustomImage]
        [DisplayName("执行结果")]
        [Browsable(true)]
        [ColumnWidth(75)]
        public string Result
        {
            // Read-only, so it changes only through ErrorNo. Any non-zero code shows 错误, including
            // a negative one such as -1. An ErrorNo left at its default of 0 shows 成功, so a row
            // whose error code was never set reads as a success.
            get
            {
                if( ErrorNo != 0 )
                {
                    return "错误";
                }
                return "成功";
            }
        }

        private Int32 mEntrustSerialNo;
        /// <summary>
        /// 委托序号
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("委托序号")]
        [ColumnFont(true)]
        public Int32 EntrustSerialNo
        {
            // Plain pass-through. There is no validation, so zero or negative serial numbers are
            // kept as given.
            get { return this.mEntrustSerialNo; }
            set { this.mEntrustSerialNo = value; }
        }

        private String mReportCode;
        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnFont(true)]
        [ColumnWidth(75)]
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.OrerListDoneFore )]
        public String ReportCode
        {
            // Can stay null if never set. No trimming or checks happen here.
            get { return this.mReportCode; }
            set { this.mReportCode = value; }
        }


        private String mStockName;
        /// <summary>
        /// 证券名称
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.OrerListNormalFore )]
        public String StockName
        {
            get { return this.mStockName; }
            set { this.mStockName = value; }
        }



        private String mErrorInfo;
        /// <summary>
        /// 错误信息
        /// </summary>
        [ColumnWidth(100)]
        [Browsable(true)]
        [DisplayName("错误信息")]
        [ColumnColor(OSkinManager.ColorSetEnum.OrerListCannelFore )]
        public String ErrorInfo
        {
            // The text is stored independently of ErrorNo: Result ignores this text, so a message
            // with ErrorNo 0 still shows 成功.
            get { return this.mErrorInfo; }
            set { this.mErrorInfo = value; }
        }


        private Double mEntrustPrice;
        /// <summary>
        /// 委托价格
        /// </summary>
        [ColumnFont(true)]
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("委托价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.OrerListDWPriceFore)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale)]
        public Double EntrustPrice
        {
            // Held as a Double exactly as set. The MoneyShowStyle.Scale attribute governs only how
            // the grid formats it, and the value is not rounded in this class.
            get { return this.mEntrustPrice; }
            set { this.mEntrustPrice = value; }
        }

        private Double mEntrustAmount;
        /// <summary>
        /// 委托数量
        /// </summary>
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [DisplayName("委托数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.OrerListDWAmountFore)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousand)]
        public Double EntrustAmount
        {
            // A Double, so fractional amounts are kept. The TenThousand display format changes
            // only the cell text, not the stored value.
            get { return this.mEntrustAmount; }
            set { this.mEntrustAmount = value; }
        }

        private Int32 mEntrustDirection;
        /// <summary>
        /// 委托方向
        /// </summary>
        [ColumnWidth(75)]
        [DisplayName("委托方向")]
        [CellDictionary(610403)]
        public Int32 EntrustDirection
        {
            // Stores the raw direction code. The CellDictionary attribute selects which dictionary
            // the cell uses to show it.
            get { return this.mEntrustDirection; }
            set { this.mEntrustDirection = value; }
        }


        private Char mPriceType;
        /// <summary>
        /// 价格类型
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("价格类型")]
        [CellDictionary(610088)]
        public Char PriceType
        {
            // A Char, so an unset price type is '\0'. The cell text comes through the dictionary
            // named by the CellDictionary attribute.
            get { return this.mPriceType; }
            set { this.mPriceType = value; }
        }



        private Int32 mBatchSerialNo;
        /// <summary>
        /// 委托批号
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("委托批号")]
        [ColumnFont(true)]
        public Int32 BatchSerialNo
        {
            // Batch number kept apart from EntrustSerialNo, so several rows can share one batch
            // while keeping their own serials.
            get { return this.mBatchSerialNo; }
            set { this.mBatchSerialNo = value; }
        }



        private Int32 mMarketNo;
        /// <summary>
        /// 交易市场
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("交易市场")]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName")]
        public Int32 MarketNo
        {
            // Only the number is stored. The CellTranslate attribute pairs it with
            // IMarketCacheTable and its MarketName field.
            get { return this.mMarketNo; }
            set { this.mMarketNo = value; }
        }

        private Int32 mFundId;
        /// <summary>
        /// 产品名称
        /// </summary>
        [ColumnWidth(100)]
        [Browsable(true)]
        [DisplayName("产品名称")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public Int32 FundId
        {
            get { return this.mFundId; }
            set { this.mFundId = value; }
        }

        private Int32 mAssetId;
        /// <summary>
        /// 单元名称
        /// </summary>
        [ColumnWidth(140)]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public Int32 AssetId
        {
            // This column sets ColumnShowSupportComboFloor to false, while CombiId sets it to
            // true. That is the only attribute difference between the two 140-wide id columns.
            get { return this.mAssetId; }
            set { this.mAssetId = value; }
        }


        private Int32 mCombiId;
        /// <summary>
        /// 组合名称
        /// </summary>
        [ColumnWidth(140)]
        [Browsable(true)]
        [DisplayName("组合名称")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        public Int32 CombiId
        {
            get { return this.mCombiId; }
            set { this.mCombiId = value; }
        }

        private Int32 mErrorNo;
        /// <summary>
        /// 错误编号
        /// </summary>
        [ColumnWidth(100)]
        [Browsable(false)]
        [DisplayName("错误编号")]
        public Int32 ErrorNo
        {
            // Hidden from the grid, but Result reads it, so setting this value is what switches
            // the shown result.
            get { return this.mErrorNo; }
            set { this.mErrorNo = value; }
        }

        private int mScale;
        [Browsable(false)]
        public int Scale
        {
            // Hidden from the grid. No member of this class reads it.
            get { return this.mScale; }
            set { this.mScale = value; }
        }

    }
}
