/*
 * Describes one row of the manual-match result grid and shows a list of such rows in a modal
 * dialog. Attributes on each property set the column's caption, visibility, width, colour, number
 * format or translation, so only the attributes change the grid's layout. Show passes fixed title
 * and wording resources to ShowCustomInfo. ShowCustomInfo first moves the call onto the main
 * form's UI thread if needed, then builds an EntrustOrInsResult dialog, sets its wording, shows it
 * modally and disposes it once it closes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行自营手工匹配结果数据传输对象
    /// </summary>
    public class BankDownInsHandMatchResult:IResultForm
    {
        string _ConfirmNo;
        /// <summary>
        /// 银行成交编号
        /// </summary>
        [Browsable(true)]
        [DisplayName("成交编号")]
        [ColumnFont(true)]
        public string ConfirmNo
        {
            get { return _ConfirmNo; }
            set { _ConfirmNo = value; }
        }

        /// <summary>
        /// The raw id is hidden from the grid; InsIdStr is the visible column built from it.
        /// </summary>
        int _InsId;
        /// <summary>
        /// 指令序号
        /// </summary>
        [Browsable(false)]
        [DisplayName("指令序号")]
        [ColumnFont(true)]
        public int InsId
        {
            get { return _InsId; }
            set { _InsId = value; }
        }

        /// <summary>
        /// 指令序号
        /// </summary>
        [Browsable(true)]
        [DisplayName("指令序号")]
        [ColumnFont(true)]
        public string InsIdStr
        {
            // Zero is shown as "--" rather than "0", so InsId 0 displays "--" and 1024 displays
            // "1024".
            get 
            {
                if (InsId != 0)
                {
                    return InsId.ToString();
                }
                else { return "--"; }
            }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        [Browsable(true)]
        [DisplayName("执行结果")]
        [CellCustomImage]
        [ColumnWidth(75)]
        public string Result
        {
            // Derived only from ErrorNo: any nonzero value, negative included, gives the failure
            // text and zero gives the success text.
            get 
            {
                if (ErrorNo != 0)
                {
                    return Properties.Resources.失败;
                }
                else
                {
                    return Properties.Resources.成功;
                }
            }
        }

        string _ReportCode;
        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnFont(true)]
        [ColumnWidth(75)]
        [ColumnColor(OSkinManager.ColorSetEnum.HighlightText)]
        public string ReportCode
        {
            get { return _ReportCode; }
            set { _ReportCode = value; }
        }

        string _StockName;
        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(75)]
        [ColumnColor(OSkinManager.ColorSetEnum.HighlightTextAlt)]
        public string StockName
        {
            get { return _StockName; }
            set { _StockName = value; }
        }

        int _EntrustDirection;
        /// <summary>
        /// 委托方向(610403)
        /// </summary>
        [Browsable(true)]
        [DisplayName("委托方向")]
        [ColumnWidth(70)]
        [CellDictionary(610403)]
        public int EntrustDirection
        {
            get { return _EntrustDirection; }
            set { _EntrustDirection = value; }
        }

        /// <summary>
        /// The N4 format gives four decimals, so 1000000 displays as "1,000,000.0000" under a
        /// culture that groups with commas.
        /// </summary>
        double _FaceBalance;
        /// <summary>
        /// 券面总额
        /// </summary>
        [Browsable(true)]
        [DisplayName("券面总额")]
        [ColumnWidth(70)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.标准型, "{0:N4}", RoundMode.按位数)]
        [ColumnColor(OSkinManager.ColorSetEnum.EntrustNumberFont)]
        public double FaceBalance
        {
            get { return _FaceBalance; }
            set { _FaceBalance = value; }
        }

        double _NetPrice;
        /// <summary>
        /// 净价
        /// </summary>
        [Browsable(true)]
        [DisplayName("净价")]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.标准型, "{0:N4}", RoundMode.按位数)]
        [ColumnColor(OSkinManager.ColorSetEnum.EntrustColor)]
        public double NetPrice
        {
            get { return _NetPrice; }
            set { _NetPrice = value; }
        }
        /// <summary>
        /// Uses two decimals, unlike the four used for face amount and net price, so 1234.5
        /// displays as "1,234.50".
        /// </summary>
        double _SettleBalance;
        /// <summary>
        /// 结算金额
        /// </summary>
        [Browsable(true)]
        [DisplayName("结算金额")]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.标准型, "{0:N2}", RoundMode.按位数)]
        [ColumnWidth(70)]
        [ColumnColor(OSkinManager.ColorSetEnum.RunFailFont)]
        public double SettleBalance
        {
            get { return _SettleBalance; }
            set { _SettleBalance = value; }
        }

        /// <summary>
        /// Stores only the id; the CellTranslate attribute names the fund cache table and its
        /// FundName field used to show a name in its place.
        /// </summary>
        int _FundID;
        /// <summary>
        /// 产品ID
        /// </summary>
        [Browsable(true)]
        [DisplayName("产品")]
        [ColumnWidth(135)]
        [CellTranslate(typeof(global::O.BizCommon.Cache.IFundCacheTable), "FundName")]
        public int FundID
        {
            get { return _FundID; }
            set { _FundID = value; }
        }

        int _AssetID;
        /// <summary>
        /// 资产单元ID
        /// </summary>
        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnWidth(135)]
        [CellTranslate(typeof(global::O.BizCommon.Cache.IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID
        {
            get { return _AssetID; }
            set { _AssetID = value; }
        }

        int _CombiID;
        /// <summary>
        /// 组合组ID
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合")]
        [ColumnWidth(135)]
        [CellTranslate(typeof(global::O.BizCommon.Cache.ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        public int CombiID
        {
            get { return _CombiID; }
            set { _CombiID = value; }
        }

        /// <summary>
        /// Zero marks a successful row; this value alone decides what Result returns.
        /// </summary>
        int _ErrorNo;
        /// <summary>
        /// 错误编号
        /// </summary>
        [Browsable(true)]
        [DisplayName("错误编号")]
        [ColumnColor(OSkinManager.ColorSetEnum.RunErrorCodeFont)]
        [ColumnWidth(75)]
        public int ErrorNo
        {
            get { return _ErrorNo; }
            set { _ErrorNo = value; }
        }

        string _ErrorInfo;
        /// <summary>
        /// 错误信息
        /// </summary>
        [Browsable(true)]
        [DisplayName("错误信息")]
        [ColumnColor(OSkinManager.ColorSetEnum.RunErrorCodeFont)]
        [ColumnWidth(200)]
        public string ErrorInfo
        {
            get { return _ErrorInfo; }
            set { _ErrorInfo = value; }
        }


        /// <summary>
        /// 显示结果对话框，调用此方法会阻塞线程。
        /// </summary>
        /// <param name="data">数据源</param>
        /// <param name="shortcut">是否启用快捷键</param>
        /// <param name="baseForm">基准显示窗体</param>
        public static void Show(List<BankDownInsHandMatchResult> data, bool shortcut = true, System.Windows.Forms.Form baseForm = null)
        {
            // Passes fixed resource strings as the title and as the action, noun and unit wording;
            // any caller wanting other wording must call ShowCustomInfo directly.
            ShowCustomInfo<BankDownInsHandMatchResult>(data, Properties.Resources.手工匹配, shortcut, Properties.Resources.匹配, Properties.Resources.指令, Properties.Resources.条, baseForm);
        }

        /// <summary>
        /// 显示结果对话框
        /// </summary>
        /// <typeparam name="T">页面对应的数据结构</typeparam>
        /// <param name="data">数据</param>
        /// <param name="title">窗口标题</param>
        /// <param name="shortcut">是否启用快捷键</param>
        /// <param name="active">动作性质描述</param>
        /// <param name="nuon">名词性质描述</param>
        /// <param name="unit">交易单位描述</param>
        /// <param name="baseForm">基准表单</param>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string nuon = "委托", string unit = "条", System.Windows.Forms.Form baseForm = null)
            where T : IResultForm
        {
            // Forms must be built and shown on the thread that owns the UI, so a call from another
            // thread is re-sent through AsyncManager.InvokeUI.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired == true)
            {
                // The object array must list the arguments in the same order as the Action's type
                // parameters, because they are passed to ShowCustomInfo positionally.
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, System.Windows.Forms.Form>(ShowCustomInfo<T>), new object[] { data, title, shortcut, active, nuon, unit, baseForm });
                // Returning here keeps the worker thread from going on to create the dialog
                // itself.
                return;
            }

            // The constructor takes only the data, title and shortcut flag; the wording is
            // assigned afterwards and must be set before ShowDialog so the dialog can use it.
            EntrustOrInsResult<T> result = new EntrustOrInsResult<T>(data, title, shortcut);
            result.Noun = nuon;
            result.Active = active;
            result.Unit = unit;

            if (baseForm == null)
            {
                // ShowDialog blocks until the user closes the dialog, so the Dispose below runs
                // only after that.
                result.ShowDialog(baseForm);
            }
            else
            {
                result.ShowDialog(baseForm);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // to free its window resources.
            result.Dispose();
            result = null;
        }
    }
}
