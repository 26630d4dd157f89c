/*
 * Holds one row of a repo deal-confirmation result for a results grid, and shows a modal dialog
 * listing such rows. The attributes on each property set the grid column's caption, width, colour
 * and number format, or name a cache table that turns an ID into a name. Show fills in the
 * confirmation wording and passes it to ShowCustomInfo, which moves itself onto the UI thread when
 * needed. ShowCustomInfo then builds the dialog, hooks the static cell-style handler that colours
 * the direction column, and shows the dialog modally.
 */
using System;
using System.Collections.Generic;
using O.BizControl.GridControls;
using O.FixBizCommon;
using O.BizCommon.Cache;

using O.Common.Public;

using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.Common.Skin;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间市场回购成交确认返回值
    /// </summary>
    public class RepoConfirmResult : IResultForm
    {
        /// <summary>
        /// 成交编号
        /// </summary>
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnFont(true)]
        public int ConfirmNo { set; get; }


        /// <summary>
        /// 执行结果
        /// </summary>
        [CellCustomImage]
        [ColumnWidth(75)]
        [DisplayName("执行结果")]
        [Browsable(true)]
        public string Result
        {
            get
            {
                // Result depends only on ErrorNo and has no setter, so a row with ErrorNo 0 shows
                // the success text. Any other value shows the failure text, whatever ErrorInfo
                // holds.
                if (ErrorNo == 0)
                    return Properties.Resources.成功;
                // Negative error numbers also fall through to the failure text.
                return Properties.Resources.失败;
            }
        }
        
        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightGrayDark)]
        [ColumnFont(true)]
        [ColumnWidth(75)]
        public string ReportCode { set; get; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.LightGrayLight)]
        [ColumnWidth(75)]
        public string StockName { set; get; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95)]
        [CellDictionary(610403)]
        public int EntrustDirection { set; get; }

        /// <summary>
        /// 回购利率
        /// </summary>
        [DisplayName("回购利率(%)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double RepoRate { set; get; }

        /// <summary>
        /// 回购天数
        /// </summary>
        [DisplayName("回购天数")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(70)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N0}")]
        public double RepoDays { set; get; }

        /// <summary>
        /// 回购金额
        /// </summary>
        [DisplayName("回购金额(万元)")]
        [Browsable(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.EmerGreenLight)]
        [ColumnFont(true)]
        [ColumnWidth(85)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double DealBalance { set; get; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID { set; get; }

        /// <summary>
        /// 单元ID
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]        
        public int AssetID { set; get; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]        
        public int CombiID { set; get; }

        /// <summary>
        /// 错误编号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.RedLight)]
        [ColumnWidth(75)]
        public int ErrorNo { set; get; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.RedLight)]
        [ColumnWidth(200)]
        public string ErrorInfo { set; get; }

        #region 自定义功能

        /// <summary>
        /// 自定义显示回购成交确认界面
        /// </summary>
        /// <param name="data">界面显示数据</param>
        /// <param name="shortcut">是否快捷显示，用于快捷工具，快捷工具显示时，修改执行器的执行计数等即可</param>
        /// <param name="baseForm">基础界面窗口</param>
        public static void Show(List<RepoConfirmResult> data, bool shortcut = true, System.Windows.Forms.Form baseForm = null)
        {
            // Wraps the generic overload with T fixed to RepoConfirmResult and with the confirm
            // title, verb, noun and unit taken from resources instead of the parameter defaults.
            ShowCustomInfo(data, Properties.Resources.成交确认, shortcut,
                           Properties.Resources.执行,
                           Properties.Resources.成交, Properties.Resources.条,
                           baseForm);
        }

        /// <summary>
        /// 自定义结果显示确认界面
        /// </summary>
        /// <param name="data">界面显示数据</param>
        /// <param name="title">标题</param>
        /// <param name="shortcut">是否快捷显示，用于快捷工具，快捷工具显示时，修改执行器的执行计数等即可</param>
        /// <param name="active">执行动词</param>
        /// <param name="noun">执行名词</param>
        /// <param name="unit">量词</param>
        /// <param name="baseForm">基础界面窗口</param>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", System.Windows.Forms.Form baseForm = null)
            where T:IResultForm
        {
            // When called from a worker thread, the main form reports InvokeRequired, and the
            // dialog must not be created on that thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                // The delegate type lists the seven parameters in declaration order, and the
                // object array must match that order exactly, or the marshalled call fails at run
                // time.
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, System.Windows.Forms.Form>(ShowCustomInfo<T>),
                                                      new object[] { data, title, shortcut, active, noun, unit, baseForm });
                // Returning here stops this thread from also building a dialog; the UI-thread call
                // does the actual display.
                return;
            }
            // The shortcut flag goes through to the dialog unchanged.
            var dialog = new EntrustOrInsResult<T>(data, title, shortcut);
            // Active, Noun and Unit are the verb, noun and measure word the dialog uses for its
            // wording, such as the defaults' "下达", "指令" and "条".
            dialog.Active = active;
            dialog.Noun = noun;
            dialog.Unit = unit;
            // The handler is static and shared by every dialog, so it cannot assume the rows are
            // RepoConfirmResult and checks the row type itself.
            dialog.DialogRowCellStyle += dialog_DialogRowCellStyle;
            // ShowDialog blocks until the user closes the dialog, so the Dispose below runs only
            // after the dialog has closed.
            if(baseForm == null)
                dialog.ShowDialog(baseForm);
            else
                dialog.ShowDialog(baseForm);
            // Disposing right after the modal call releases the form and, with it, the reference
            // this dialog holds to the static handler.
            dialog.Dispose();
        }

        /// <summary>
        /// 处理委托对话框
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数，行数据对行单元格定制</param>
        static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // A null argument is ignored rather than thrown on.
            if (e == null)
                return;

            // Only the direction column is recoloured; all other cells keep their default
            // appearance.
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                // Rows of any other result type fail this cast and keep their default colour, so
                // the handler is harmless for ShowCustomInfo calls with other T.
                var data = e.RowData as RepoConfirmResult;
                if (data == null)
                    return;
                // The foreground colour comes from the GetEntrustDirectionColor extension, applied
                // to the row's direction code.
                e.EventArgs.Appearance.ForeColor = data.EntrustDirection.GetEntrustDirectionColor();
            }
        }
        #endregion
    }
}
