/*
 * Defines one row of the result dialog shown after repo instructions are issued. Attributes on the
 * properties set each grid column's caption, visibility, width, colour and number format, and the
 * Result column is computed from ErrorNo. Show passes a list of rows to the generic
 * ShowCustomInfo. If called off the main form's thread, ShowCustomInfo re-dispatches itself to the
 * UI thread; otherwise it builds an EntrustOrInsResult dialog, sets its wording, attaches two
 * static cell handlers and shows it modally. The dialog calls those handlers per cell: one colours
 * the ReportCode cell by entrust direction, the other maps InsPriority to an image and text.
 */
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Skin;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizControl.Bank.Properties;
using O.Common.Public;
using O.BizCommon.Cache;
using O.FixBizCommon;
using O.Common.GlobalContext;
using O.Common.Thread;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 回购指令下达执行列表对话框显示的数据
    /// </summary>
    public class RepoInsResult : IResultForm
    {
        #region 表格界面

        /// <summary>
        /// 指令序号，唯一标识交易指令
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(true)]
        [ColumnFont(true)]
        public int InsId { get; set; }

        /// <summary>
        /// 指令批号，交易指令批量标识
        /// </summary>
        [DisplayName("指令批号")]
        [Browsable(false)]
        [ColumnFont(true)]
        public int InsBatchId { get; set; }

        /// <summary>
        /// 指令状态
        /// </summary>
        [DisplayName("指令状态")]
        [Browsable(false)]
        public char InsStatus { get; set; }

        /// <summary>
        /// 报单优先级（普通、优先）
        /// </summary>
        [DisplayName("优先级")]
        [O.BizControl.GridControls.ColumnShowPriorityColumn]
        [ColumnWidth(80, true)]
        [O.BizControl.GridControls.CellCustomImage()]
        public int InsPriority { get; set; }

        /// <summary>
        /// Read-only column with no backing field, so its value always follows ErrorNo and cannot
        /// get out of step with it.
        /// </summary>
        [O.BizControl.GridControls.ColumnWidth(75, true)]
        [O.BizControl.GridControls.CellCustomImage()]
        [Browsable(true)]
        [DisplayName("执行结果")]
        public string Result
        {
            // Only zero counts as success; any nonzero ErrorNo gives the failure text, whether
            // positive or negative. For example, ErrorNo 0 shows the success resource and ErrorNo
            // -1 shows the failure resource.
            get
            {
                if (ErrorNo != 0)
                    return Resources.失败;
                else
                    return Resources.成功;
            }
        }

        /// <summary>
        /// 报单代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.表格_证券列背景色_字段)]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(75, true)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 股票名称
        /// </summary>
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.表格_证券列背景色_字段名称)]
        [Browsable(true)]
        [ColumnWidth(75, true)]
        public string StockName { get; set; }

        /// <summary>
        /// 交易方向，Buy、Sell 数据字典：610403
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95, true)]
        [O.BizControl.GridControls.CellDictionary(610403)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 回购利率
        /// </summary>
        [DisplayName("回购利率(%)")]
        [Browsable(true)]
        [ColumnWidth(80, true)]
        [ColumnFont(true)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.标准金额4不带千分位, "{0:N4}", RoundMode.None)]
        public double RepoRate { get; set; }

        /// <summary>
        /// 回购天数
        /// </summary>
        [DisplayName("回购天数")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(70, true)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.标准金额4不带千分位, "{0:N0}", RoundMode.None)]
        public double RepoDays { get; set; }

        /// <summary>
        /// 回购金额(万元)
        /// </summary>
        [DisplayName("回购金额(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.表格_金额列背景色_字段)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.标准金额4不带千分位, "{0:N4}", RoundMode.None)]
        [ColumnWidth(85, true)]
        public double RepoBalance { get; set; }
        #endregion

        #region 托盘界面

        /// <summary>
        /// 产品，int类型；
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(135, true)]
        [O.BizControl.GridControls.CellTranslateAttribute(typeof(IFundCacheTable), "FundName")]
        public int FundID { get; set; }

        /// <summary>
        /// 单元，int类型；
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135, true)]
        [O.BizControl.GridControls.CellTranslateAttribute(typeof(IAssetCacheTable), "AssetName")]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }

        /// <summary>
        /// 组合，int类型；
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(135, true)]
        [O.BizControl.GridControls.CellTranslateAttribute(typeof(ICombiCacheTable), "CombiName")]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(true)]
        public int CombiID { get; set; }

        /// <summary>
        /// 错误编号，int类型；
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(true)]
        [ColumnWidth(75, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.表格_结果编号列背景色_字段)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误信息，String类型；
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnWidth(200, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.表格_结果编号列背景色_字段)]
        public string ErrorInfo { get; set; }

        #endregion

        /// <summary>
        /// Shortcut for repo rows: passes localized resource strings for the title and the action,
        /// noun and unit words, in place of ShowCustomInfo's literal defaults.
        /// </summary>
        public static void Show(List<RepoInsResult> data, bool shortcut = true, Form baseForm = null)
        {
            ShowCustomInfo(data, Resources.指令下达确认, shortcut, Resources.下达, Resources.指令, Resources.条,baseForm);
        }

        /// <summary>
        /// Generic over any IResultForm. The two handlers attached below only act on RepoInsResult
        /// rows, so for other row types the cast yields null and those cells keep their default
        /// image and colour.
        /// </summary>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达",
            string noun = "指令", string unit = "条", Form baseForm = null)
            where T : IResultForm
        {
            // Dialog creation must happen on the UI thread. When the main form reports
            // InvokeRequired, the same call is queued there with identical arguments.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new System.Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), data, title, shortcut, active, noun, unit, baseForm);
                // Returns right after queueing, so the off-thread call builds no dialog and only
                // the re-dispatched call does.
                return;
            }
            // The using block disposes the dialog once ShowDialog returns. The handlers are
            // attached to this instance only, so each call subscribes afresh.
            using (EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title, shortcut))
            {
                // Active, Noun and Unit are assigned before the dialog is shown, so they are
                // already in place when it displays.
                dialog.Active = active;
                dialog.Noun = noun;
                dialog.Unit = unit;
                // Supplies the image and text for the priority column.
                dialog.DialogImageCellCustomImage += new System.EventHandler<DialogImageCellCustomImageArgs>(dialog_DialogImageCellCustomImage);
                // Supplies the foreground colour for the code column.
                dialog.DialogRowCellStyle += new System.EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
                if (baseForm == null)
                    dialog.ShowDialog(baseForm);
                else
                    dialog.ShowDialog(baseForm);
            }
        }

        /// <summary>
        /// Called per cell while the dialog styles its grid. Only the ReportCode column is changed;
        /// every other column keeps the dialog's own appearance.
        /// </summary>
        static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // A null argument is ignored instead of throwing.
            if (e == null) return;
            if (e.EventArgs.Column.FieldName == "ReportCode")//行情代码上颜色，黑盒测试未发现有其他场景需处理颜色
            {
                var row = e.RowData as RepoInsResult;
                // Rows that are not RepoInsResult, for example from another IResultForm type, are
                // left unstyled.
                if (row == null) return;
                // The colour comes from EntrustDirectionHelper for the row's EntrustDirection
                // value, so rows with the same direction share a code colour.
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(row.EntrustDirection);
            }
        }

        /// <summary>
        /// Called per image cell. Only the InsPriority column is handled; its integer value is
        /// replaced by a skin image plus resource text.
        /// </summary>
        static void dialog_DialogImageCellCustomImage(object sender, DialogImageCellCustomImageArgs e)
        {
            if (e == null) return;
            if (e.EventArgs.Column.FieldName == "InsPriority")
            {
                var row = e.RowData as RepoInsResult;
                // Rows of other types keep whatever image the dialog chose.
                if (row == null) return;
                // Set before the switch, so it applies to every InsPriority cell of a repo row,
                // including those whose value has no matching case.
                e.EventArgs.ImageIsNullShowDisplay = false;
                // A value of 1 maps to the priority image and text, and 2 maps to the normal image
                // and text. Any other value, such as 0, leaves ImageEnum and DisplayText as the
                // dialog set them.
                switch (row.InsPriority)
                {
                    case 1:
                        e.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.优先级_优先;
                        e.EventArgs.DisplayText = Resources.优先;
                        break;
                    case 2:
                        e.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.优先级_普通;
                        e.EventArgs.DisplayText = Resources.普通;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
