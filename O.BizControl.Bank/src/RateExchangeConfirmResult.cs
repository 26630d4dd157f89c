/*
 * Describes one result row in the dialog that reports how rate-exchange instructions were carried
 * out, and holds the static code that opens that dialog. Show fills in the resource captions and
 * passes the call to ShowCustomInfo. ShowCustomInfo moves itself onto the UI thread when needed,
 * builds an EntrustOrInsResult<T> and attaches two static handlers. One handler colours the
 * entrust-direction cell and the other draws the priority image. It then shows the dialog modally
 * and disposes of it afterwards.
 */
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    public class RateExchangeConfirmResult : IResultForm
    {
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("指令序号")]
        public int InsId { get; set; }

        [DisplayName("成交编号")]
        [ColumnFont(true)]
        [Browsable(true)]
        public int ConfirmNo { get; set; }

        [ColumnWidth(75)]
        [CellCustomImage]
        [Browsable(true)]
        [DisplayName("执行结果")]
        public string Result
        {
            get
            {
                // Only ErrorNo decides the result. A row with ErrorNo 0 shows the success resource
                // even if ErrorInfo has text.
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

        /// <summary>
        /// The image and text for this column come from dialog_DialogImageCellCustomImage, keyed on
        /// the numeric priority.
        /// </summary>
        [CellCustomImage]
        [ColumnShowPriorityColumn]
        [DisplayName("优先级")]
        public int InsPriority { get; set; }

        [ColumnWidth(75)]
        [ColumnColor(OSkinManager.ColorSetEnum.OrangeRed)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("证券代码")]
        public string ReportCode { get; set; }

        [ColumnWidth(70)]
        [CellDictionary(610403)]
        [Browsable(true)]
        [DisplayName("委托方向")]
        public int EntrustDirection { get; set; }

        [ColumnWidth(135)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        [DisplayName("产品")]
        public int FundID { get; set; }

        [ColumnWidth(135)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [DisplayName("单元")]
        public int AssetID { get; set; }

        [ColumnWidth(135)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [DisplayName("组合")]
        public int CombiID { get; set; }

        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("错误编号")]
        public int ErrorNo { get; set; }

        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("错误信息")]
        public string ErrorInfo { get; set; }

        /// <summary>
        /// 展现债券指令运行结果
        /// </summary>
        /// <param name="data">反馈集合</param>
        public static void Show(List<RateExchangeConfirmResult> data, bool shortcut = true, Form baseForm = null)
        {
            // Replaces the default literal captions with resource strings for the title, verb,
            // noun and unit, and passes the caller's shortcut flag and owner form through
            // unchanged.
            ShowCustomInfo(data, Properties.Resources.指令下达确认, shortcut, Properties.Resources.下达, Properties.Resources.指令, Properties.Resources.条, baseForm);
        }

        /// <summary>
        /// 展现指令执行结果
        /// </summary>
        /// <typeparam name="T">继承执行结果接口的类型</typeparam>
        /// <param name="data">反馈集合</param>
        /// <param name="title">窗体标题</param>
        /// <param name="shortcut">是否启用快捷方式</param>
        /// <param name="active">操作动词</param>
        /// <param name="noun">统计名词</param>
        /// <param name="unit">数量单位</param>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", Form baseForm = null) where T : IResultForm
        {
            // Dialogs must be created on the main form's thread. From any other thread, the method
            // queues itself with the same arguments through AsyncManager.InvokeUI and returns at
            // once.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                GContext.Get<O.Common.Thread.AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo), data, title, shortcut, active, noun, unit, baseForm);
                return;
            }

            var dialog = new EntrustOrInsResult<T>(data, title, shortcut);
            dialog.Active = active;
            dialog.Noun = noun;
            dialog.Unit = unit;
            // Both handlers are attached before ShowDialog so they apply when the rows are first
            // drawn. They are static, so the dialog holds no reference to a row instance.
            dialog.DialogImageCellCustomImage += new EventHandler<DialogImageCellCustomImageArgs>(dialog_DialogImageCellCustomImage);
            dialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
            // With no baseForm the dialog opens without an owner; otherwise baseForm owns it and
            // it stays in front of that form.
            if (baseForm == null)
            {
                dialog.ShowDialog();
            }
            else
            {
                dialog.ShowDialog(baseForm);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // once the modal loop returns.
            dialog.Dispose();
        }

        /// <summary>
        /// Colours only the EntrustDirection cell, using the row's direction code. Because
        /// ShowCustomInfo is generic, rows of another IResultForm type fail the cast and keep their
        /// default look.
        /// </summary>
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null) return;
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                RateExchangeConfirmResult euq = e.RowData as RateExchangeConfirmResult;
                if (euq == null) return;
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(euq.EntrustDirection);
            }
        }

        /// <summary>
        /// Handles only the InsPriority column. Priority 1 gets image P1 with its label and
        /// priority 2 gets image P2 with its label.
        /// </summary>
        private static void dialog_DialogImageCellCustomImage(object sender, DialogImageCellCustomImageArgs args)
        {
            if (args == null) return;
            if (args.EventArgs.Column.FieldName == "InsPriority")
            {
                RateExchangeConfirmResult result = args.RowData as RateExchangeConfirmResult;
                if (result == null) return;
                // This is set before the switch, so it also applies to priorities other than 1 and
                // 2, which get no image or label from this handler.
                args.EventArgs.ImageIsNullShowDisplay = false;
                switch (result.InsPriority)
                {
                    case 1:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.P1;
                        args.EventArgs.DisplayText = "投资顾问指令";
                        break;
                    case 2:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.P2;
                        args.EventArgs.DisplayText = "夹层主动指令";
                        break;
                }

            }

        }
    }
}
