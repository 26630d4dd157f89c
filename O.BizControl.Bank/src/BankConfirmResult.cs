/*
 * Represents one row in a bank trade confirmation result grid, with attributes that set each
 * column's caption, width, color and format. Show fills in the confirmation wording from resources
 * and passes to ShowCustomInfo. ShowCustomInfo moves the call onto the UI thread when needed,
 * builds a modal EntrustOrInsResult dialog, hooks the row-style handler, waits for it to close and
 * disposes it. The handler colors one column by each row's entrust direction.
 */
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行成交结果处理界面
    /// </summary>
    public class BankConfirmResult : IResultForm {
        /// <summary>
        /// 成交编号
        /// </summary>
        [Browsable(true)]
        [DisplayName("成交编号")]
        [ColumnFont(enabled: true)]
        public int ConfirmNo { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        [Browsable(true)]
        [DisplayName("执行结果")]
        [ColumnWidth(75)]
        [CellCustomImage]
        public string Result {
            // Derived from ErrorNo alone, with no setter: ErrorNo 0 gives the success text, and
            // any other value (for example -1 or 1001) gives the failure text.
            get {
                if (ErrorNo != 0) {
                    return Properties.Resources.失败;
                }
                return Properties.Resources.成功;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnFont(enabled: true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Stock)]
        [ColumnWidth(75)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.Name)]
        [ColumnWidth(75)]
        public string StockName { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        [Browsable(true)]
        [DisplayName("方向")]
        [CellDictionary(610403)]
        [ColumnWidth(70)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 券面总额
        /// </summary>
        [Browsable(true)]
        [DisplayName("券面总额(万元)")]
        [ColumnFont(enabled: true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FaceBalance)]
        [CellNumberDisplayFormat(NumberDisplayFormat._07__Amount, "{0:N4}")]
        [ColumnWidth(70)]
        public double FaceBalance { get; set; }

        /// <summary>
        /// 净价
        /// </summary>
        [Browsable(true)]
        [DisplayName("净价")]
        [ColumnFont(enabled: true)]
        [ColumnColor(OSkinManager.ColorSetEnum.NetPrice)]
        [CellNumberDisplayFormat(NumberDisplayFormat._07__Amount, "{0:N4}")]
        public double NetPrice { get; set; }

        /// <summary>
        /// 结算金额
        /// </summary>
        [Browsable(true)]
        [DisplayName("结算金额")]
        [ColumnFont(enabled: true)]
        [ColumnColor(OSkinManager.ColorSetEnum.SettleBalance)]
        [CellNumberDisplayFormat(NumberDisplayFormat._07__Amount, "{0:N2}")]
        [ColumnWidth(70)]
        public double SettleBalance { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        [Browsable(true)]
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [ColumnWidth(135)]
        public int FundID { get; set; }

        /// <summary>
        /// 单元
        /// </summary>
        [Browsable(true)]
        [DisplayName("单元")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135)]
        public int AssetID { get; set; }

        /// <summary>
        /// 组合
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(135)]
        public int CombiID { get; set; }

        /// <summary>
        /// 错误编号
        /// </summary>
        [Browsable(true)]
        [DisplayName("错误编号")]
        [ColumnColor(OSkinManager.ColorSetEnum.Error)]
        [ColumnWidth(75)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [Browsable(true)]
        [DisplayName("错误信息")]
        [ColumnColor(OSkinManager.ColorSetEnum.Error)]
        [ColumnWidth(200)]
        public string ErrorInfo { get; set; }
        /// <summary>
        /// 显示成交确认结果
        /// </summary>
        public static void Show(List<BankConfirmResult> data, bool shortcut = true, Form baseForm = null) {
            // Uses the confirmation title and wording from resources in place of the generic
            // defaults, so the dialog speaks of trades rather than orders.
            ShowCustomInfo(data, Properties.Resources.成交确认, shortcut, Properties.Resources.执行, Properties.Resources.成交, Properties.Resources.条, baseForm);
        }
        /// <summary>
        /// 显示传入结果
        /// </summary>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string nuon = "委托", string unit = "条", Form baseForm = null) where T : IResultForm {
            // Dialogs must be created on the main form's thread, so a call from any other thread
            // is handed over to it rather than run here.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired) {
                // Calls this same method again through AsyncManager.InvokeUI with all seven
                // arguments unchanged. Returning right away keeps the dialog from also being built
                // on the calling thread.
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), data, title, shortcut, active, nuon, unit, baseForm);
                return;
            }
            // The title and shortcut go to the constructor, while the wording (Noun, Active, Unit)
            // is set on the dialog before it is shown.
            EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title, shortcut);
            dialog.Noun = nuon;
            dialog.Active = active;
            dialog.Unit = unit;
            // The handler is attached for every T, not just BankConfirmResult. It ignores rows of
            // any other type.
            dialog.DialogRowCellStyle += dialog_DialogRowCellStyle;
            // ShowDialog blocks until the user closes the dialog. Disposal must follow, because a
            // form shown modally is only hidden on close, not disposed.
            dialog.ShowDialog(baseForm);
            dialog.Dispose();
        }

        /// <summary>
        /// Runs for each grid cell being styled and only changes the foreground color. Every other
        /// cell keeps the grid's default look.
        /// </summary>
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e) {
            if (e == null) {
                return;
            }
            // Only the column whose field name matches string table entry 2402 gets direction
            // coloring.
            if (e.EventArgs.Column.FieldName == StringTable.Decode(2402)) {
                // The as-cast yields null for rows of other result types passed through
                // ShowCustomInfo, and the next check then leaves those cells unchanged.
                BankConfirmResult item = e.RowData as BankConfirmResult;
                if (item == null) {
                    return;
                }
                // The color comes from EntrustDirectionHelper, keyed on the row's EntrustDirection
                // code.
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(item.EntrustDirection);
            }
        }
    }
}
