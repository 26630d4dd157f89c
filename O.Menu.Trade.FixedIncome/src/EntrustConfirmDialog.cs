/*
 * Holds one result row of an entrust submission for a confirmation grid. Each instance carries
 * batch and entrust numbers, security, direction, quantity, product, unit, combination,
 * instruction and error details. These are exposed as attribute-decorated properties that supply
 * each column's caption, width, colour and visibility. Every value is set from outside through
 * plain setters, and the only derived column is the execution result, computed from the error
 * number. The System.ComponentModel Browsable flag keeps the instruction and error numbers out of
 * the visible columns, while the error text stays shown.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.BizControl.GridFilter;
using O.BizControl.GridPrint;
using O.Common.Public;
using O.Common.Public.KeyCode;
using O.Common.Skin;
using O.Common.Skin.DevexpressComponent;
using O.EquityCommon;
using O.Common.LogicService;
using O.Common.LogicServiceEQ;
using System.Windows.Forms;
using O.Common.GlobalContext;
using HSUCF.Communication;
using DevExpress.XtraGrid.Views.Base;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 委托确认框
    /// </summary>
    internal class EntrustConfirmDialog : IResultForm
    {
        /// <summary>
        /// The constructor sets nothing, so every field keeps its default (0 or null) until a
        /// caller assigns the properties one by one; a row left unfilled therefore reads as
        /// success, because ErrorNo is 0.
        /// </summary>
        public EntrustConfirmDialog()
        {
        }

        #region 字段
        private int _batchSerialNo;         /// 委托批号
        private int _entrustSerialNo;       /// 委托序号
        private string _reportCode;         /// 证券代码
        private string _stockName;          /// 证券名称
        private int _entrustDirection;      /// 委托方向
        private double _value;              /// 委托数量
        private int _fundId;                /// 产品
        private int _assetId;               /// 单元
        private int _comboId;               /// 组合
        private int _insId;                 /// 指令序号
        /// <summary>
        /// Error number zero is the success marker: Reslut derives its text from this field alone,
        /// so no separate status field is kept.
        /// </summary>
        private int _errorNo;               /// 错误编号
        private string _errorInfo;          /// 错误信息


        #endregion



        #region 属性
        /// <summary>
        /// 委托批号
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("委托批号")]
        [Browsable(true)]
        public int BatchSerialNo
        {
            get { return _batchSerialNo; }
            set { _batchSerialNo = value; }
        }


        /// <summary>
        /// 委托序号
        /// </summary>
        [Browsable(true)]
        [DisplayName("委托序号")]
        [ColumnWidth(80)]
        public int EntrustSerialNo
        {
            get { return _entrustSerialNo; }
            set { _entrustSerialNo = value; }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        [CellCustomImage]
        [Browsable(true)]
        [DisplayName("执行结果")]
        [ColumnWidth(80)]
        public string Reslut
        {
            // Computed on each read rather than stored, so it always matches the current ErrorNo:
            // ErrorNo 0 gives 成功 (success), and any other value, such as 1 or -5, gives 失败
            // (failure); with no setter, this column can't be assigned.
            get { if (this.ErrorNo == 0) { return "成功"; } return "失败"; }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseYellow)]
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseAqua)]
        [ColumnWidth(80)]
        [DisplayName("证券名称")]

        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true)]
        [CellDictionary(610403)]
        [EntrustDirectionCellColor]
        [ColumnWidth(75)]
        [DisplayName("委托方向")]

        public int EntrustDirection
        {
            get { return _entrustDirection; }
            set { _entrustDirection = value; }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.YellowRed)]
        [ColumnFont(true)]
        [ColumnWidth(75)]
        [CellNumberDisplayFormat(NumberDisplayFormat.NoEndZero0, "{0:N0}")]
        [DisplayName("委托数量")]

        public double Value
        {
            // Stored as a double although shown as a whole quantity; the {0:N0} format string in
            // the attribute renders 12000.0 as 12,000.
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// 产品
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("产品")]
        public int FundId
        {
            get { return _fundId; }
            set { _fundId = value; }
        }
        /// <summary>
        /// 单元
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135)]
        [DisplayName("单元")]
        public int AssetId
        {
            get { return _assetId; }
            set { _assetId = value; }
        }
        /// <summary>
        /// 组合
        /// </summary>
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [ColumnWidth(150)]
        public int ComboId
        {
            get { return _comboId; }
            set { _comboId = value; }
        }
        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(false)]
        [ColumnWidth(80)]
        public int InsId
        {
            // Browsable(false) hides it from the grid, but it is still settable, so the
            // instruction number travels with the row without taking a column.
            get { return _insId; }
            set { _insId = value; }
        }
        /// <summary>
        /// 错误编号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        public int ErrorNo
        {
            // Also hidden; the visible outcome is the derived Reslut column, and the detail text
            // comes from ErrorInfo.
            get { return _errorNo; }
            set { _errorNo = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        [Browsable(true)]
        [DisplayName("错误信息")]
        public string ErrorInfo
        {
            // Stays null when the caller assigns nothing, for example on a successful row where no
            // error text is set.
            get { return _errorInfo; }
            set { _errorInfo = value; }
        }
        #endregion
    }
}
