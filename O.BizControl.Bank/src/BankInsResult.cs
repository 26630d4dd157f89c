/*
 * Holds one row of an instruction-result dialog and the static code that shows such rows. Each
 * property carries attributes the grid reads for its column: header text, width, font, color,
 * number format, and translation of ids or codes. ShowCustomInfo first moves itself onto the UI
 * thread if needed, then builds an EntrustOrInsResult<T> dialog. It hooks two static handlers, one
 * that colors direction cells and one that sets priority images, then shows the dialog modally and
 * disposes it. Result is not stored; it is derived from ErrorNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using O.BizControl.BaseControl;
using O.FixBizCommon;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.Common.GlobalContext;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Implementing IResultForm lets the type meet the constraint on ShowCustomInfo&lt;T&gt;, so
    /// its rows can fill the shared result dialog.
    /// </summary>
    public class BankInsResult : IResultForm
    {

        #region 属性

        private int insId;
        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [ColumnFont(true)]
        [Browsable(true)]
        public int InsId
        {
            get { return insId; }
            set { insId = value; }
        }

        /// <summary>
        /// Marked Browsable(false), as is InsStatus, while the other data columns are marked true
        /// or left unmarked.
        /// </summary>
        private int insBatchId;
        /// <summary>
        /// 指令批号
        /// </summary>
        [DisplayName("指令批号")]
        [ColumnFont(true)]
        [Browsable(false)]
        public int InsBatchId
        {
            get { return insBatchId; }
            set { insBatchId = value; }
        }

        private char insState;

        /// <summary>
        /// 指令状态
        /// </summary>
        [DisplayName("指令状态")]
        [Browsable(false)]
        public char InsStatus
        {
            get { return insState; }
            set { insState = value; }
        }

        /// <summary>
        /// The image handler only recognises 1 and 2 here. Any other value gets neither a priority
        /// image nor a priority text from that handler.
        /// </summary>
        private int insPriority;
        /// <summary>
        /// 优先级
        /// </summary>
        [CellCustomImage]
        [DisplayName("优先级")]
        [ColumnShowPriorityColumn]
        public int InsPriority
        {
            get { return insPriority; }
            set { insPriority = value; }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        [CellCustomImage]
        [DisplayName("执行结果")]
        [ColumnWidth(75,-1,-1,true)]
        [Browsable(true)]
        public string Result
        {
            // Any nonzero ErrorNo counts as failure, negatives included. For example, 0 gives the
            // success resource, while -1 or 5 give the failure resource. With no setter, the
            // column is read-only and always agrees with ErrorNo.
            get { return this.ErrorNo != 0 ? BizControl.Bank.Properties.Resources.失败 : BizControl.Bank.Properties.Resources.成功; }
        }

        private string reportCode;
        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnFont(true)]
        [ColumnWidth(75,-1,-1,true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_CodeCell_ForeColor)]
        [Browsable(true)]
        public string ReportCode
        {
            get { return reportCode; }
            set { reportCode = value; }
        }

        private string stockName;

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [ColumnWidth(75, -1, -1,true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_NameCell_ForeColor)]
        [Browsable(true)]
        public string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }

        /// <summary>
        /// Stored as a raw code. CellDictionary turns it into text, and dialog_DialogRowCellStyle
        /// colors the cell by this same value.
        /// </summary>
        private int entrustDirection;
        /// <summary>
        /// 方向
        /// </summary>
        [Browsable(true)]
        [DisplayName("方向")]
        [ColumnWidth(70,-1,-1,true)]
        [CellDictionary(610403)]
        public int EntrustDirection
        {
            get { return entrustDirection; }
            set { entrustDirection = value; }
        }

        /// <summary>
        /// The {0:N4} format shows four decimals with group separators, so 1234.5 appears as
        /// 1,234.5000 under a culture that uses commas. NetPrice uses the same format, while
        /// SettleBalance uses N2.
        /// </summary>
        private double faceBalance;
        /// <summary>
        /// 券面总额
        /// </summary>
        [Browsable(true)]
        [DisplayName("券面总额")]
        [ColumnFont(true)]
        [ColumnWidth(70, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DecimalAboutmentMoneyQty, "{0:N4}", RoundMode.ModeRound)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_GoodsTotalCell_ForeColor)]
        public double FaceBalance
        {
            get { return faceBalance; }
            set { faceBalance = value; }
        }

        private double netPrice;
        /// <summary>
        /// 净价
        /// </summary>
        [Browsable(true)]
        [DisplayName("净价")]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DecimalAboutmentMoneyQty, "{0:N4}", RoundMode.ModeRound)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_PriceCell_ForeColor)]
        public double NetPrice
        {
            get { return netPrice; }
            set { netPrice = value; }
        }

        private double settleBalance;
        /// <summary>
        /// 结算金额
        /// </summary>
        [Browsable(true)]
        [DisplayName("结算金额")]
        [ColumnFont(true)]
        [ColumnWidth(70, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DecimalAboutmentMoneyQty, "{0:N2}", RoundMode.ModeRound)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_TradeCell_ForeColor)]
        public double SettleBalance
        {
            get { return settleBalance; }
            set { settleBalance = value; }
        }

        /// <summary>
        /// Only the id is stored. CellTranslate pairs it with the FundName field of
        /// IFundCacheTable, and AssetID and CombiID do the same with their own cache tables.
        /// </summary>
        private int fundId;
        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable),"FundName")]
        [ColumnWidth(135,-1,-1,true)]
        public int FundID
        {
            get { return fundId; }
            set { fundId = value; }
        }

        private int assetId;
        /// <summary>
        /// 单元
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135, -1, -1, true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID
        {
            get { return assetId; }
            set { assetId = value; }
        }

        private int combiID;
        /// <summary>
        /// 组合
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合")]
        [ColumnWidth(135, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        public int CombiID
        {
            get { return combiID; }
            set { combiID = value; }
        }

        /// <summary>
        /// 错误编号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_ErrorMessageCell_ForeColor)]
        public int ErrorNo
        {
            // The only input to Result, so setting it also flips that column between success and
            // failure.
            get;
            set;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PendingEntrustGrid_ErrorMessageCell_ForeColor)]
        public string ErrorInfo
        {
            get;
            set;
        }

        #endregion
        #region 方法

        /// <summary>
        /// 弹出确认框
        /// </summary>
        public static void Show(List<BankInsResult> data, bool shortcut = true, Form baseForm = null)
        {
            // Fills the title, verb, noun and unit from resources, so the literal defaults in
            // ShowCustomInfo are not used on this path.
            ShowCustomInfo<BankInsResult>(data, Properties.Resources.指令下达确认, shortcut, Properties.Resources.下达, Properties.Resources.指令, Properties.Resources.条, baseForm);
        }

        /// <summary>
        /// 弹出自定义的对话框
        /// </summary>
        public static void ShowCustomInfo<T>(List<T> data,string title,bool shortcut = true,string active = "下达",string noun = "指令",string unit = "条",Form baseForm = null) where T:IResultForm
        {
            // Off the UI thread, the method passes itself and every argument to
            // AsyncManager.InvokeUI and returns. The dialog is then created and shown only by the
            // UI-thread call, never on a worker thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired == true)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), data, title, shortcut, active, noun, unit, baseForm);
                return;
            }
            // Active, Noun and Unit must be set before ShowDialog, because ShowDialog blocks until
            // the dialog closes.
            EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title,shortcut);
            dialog.Active = active;
            dialog.Noun = noun;
            dialog.Unit = unit;
            // Both handlers are wired for any T, but each one returns early unless the row is a
            // BankInsResult. Rows of other IResultForm types keep the dialog's default look.
            dialog.DialogImageCellCustomImage += new EventHandler<DialogImageCellCustomImageArgs>(dialog_DialogImageCellCustomImage);
            dialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
            // A null baseForm opens the dialog without an explicit owner. Otherwise baseForm owns
            // it, and the dialog stays modal to that form.
            if (baseForm == null)
            {
                dialog.ShowDialog();
            }
            else
            {
                dialog.ShowDialog(baseForm);
            }
            // In WinForms, a form shown with ShowDialog is not disposed when it closes, so it is
            // released here after ShowDialog returns.
            dialog.Dispose();
        }

        /// <summary>
        /// Acts only on the column whose FieldName is the literal "EntrustDirection". Renaming that
        /// property without changing this string would silently drop the coloring.
        /// </summary>
        static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                BankInsResult rd = e.RowData as BankInsResult;
                if (rd == null)
                {
                    return;
                }
                // Only the fore color changes. The cell text still comes from the CellDictionary
                // translation of the same code.
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(rd.EntrustDirection);
            }
        }

        /// <summary>
        /// Sets the image and text for the InsPriority column, which is marked CellCustomImage. It
        /// matches the column by the literal field name "InsPriority".
        /// </summary>
        static void dialog_DialogImageCellCustomImage(object sender, DialogImageCellCustomImageArgs args)
        {
            if (args == null)
            {
                return;
            }
            if (args.EventArgs.Column.FieldName == "InsPriority")
            {
                BankInsResult rd = args.RowData as BankInsResult;
                if (rd == null)
                {
                    return;
                }
                // Set for every row of this column before the switch, including priorities that
                // match no case.
                args.EventArgs.ImageIsNullShowDisplay = false;
                // Priority 1 gets the green image with the normal-issue resource text. Priority 2
                // gets the flare image with the forced-issue text. Other values fall through with
                // only ImageIsNullShowDisplay changed.
                switch (rd.InsPriority)
                {
                    case 1:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.FormObj_PriorityGreen_Image;
                        args.EventArgs.DisplayText = Properties.Resources.普通下达;
                        break;
                    case 2:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.FormObj_PriorityFlare_Image;
                        args.EventArgs.DisplayText = Properties.Resources.强制下达;
                        break;
                }
            }
        }

        #endregion
    }
}
