/*
 * Describes one row of a modal grid dialog that reports the outcome of issuing rate-exchange
 * instructions, with property attributes setting each column's caption, visibility, width, colour
 * and value translation. Show passes a typed list to ShowCustomInfo along with fixed resource
 * captions. ShowCustomInfo first moves itself onto the UI thread when the main form requires
 * invoke. It then builds an EntrustOrInsResult dialog, attaches the two static handlers, shows the
 * dialog modally and disposes it. The handlers colour the direction cell and pick priority images
 * for rows of this type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 汇率互换指令下达结果显示
    /// </summary>
    public class RateExchangeInsResult : IResultForm
    {
        /// <summary>
        /// 指令序号
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(true), ColumnFontAttribute(true)]
        public int InsId{get;set;}

        /// <summary>
        /// 指令批号
        /// </summary>
        [DisplayName("指令批号")]
        [Browsable(false), ColumnFontAttribute(true)]
        public int InsBatchId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("指令状态")]
        [Browsable(false)]
        public char InsStatus { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        [DisplayName("执行结果")]
        [Browsable(true), CellCustomImage, ColumnWidth(75)]
        public String Result
        {
            get
            {
                // Zero is the only success code; any other value, negative included, shows the
                // failure text, so Result always follows ErrorNo.
                if (ErrorNo != 0)
                    return Resources.失败;
                else
                    return Resources.成功;
            }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        [DisplayName("优先级")]
        [CellCustomImage, ColumnShowPriorityColumn]
        public int InsPriority { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true), ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportCode),
        ColumnWidth(75), ColumnFontAttribute(true)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true), ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.StockName), ColumnWidth(75)]
        public string StockName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true), ColumnWidth(95), CellDictionary(610403)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 基金ID
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true), CellTranslate(typeof(IFundCacheTable), "FundName"), ColumnWidth(135)]
        public int FundID { get; set; }

        /// <summary>
        /// 投资组ID
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true), CellTranslate(typeof(IAssetCacheTable), "AssetName"),
            ColumnWidth(135), ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true), CellTranslate(typeof(ICombiCacheTable), "CombiName"),
            ColumnWidth(135), ColumnShowSupportComboFloor(true)]
        public int CombiID { get; set; }

        /// <summary>
        /// 错误号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(true), ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.Error), ColumnWidth(75)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(true), ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.Error), ColumnWidth(200)]
        public string ErrorInfo { get; set; }

        /// <summary>
        /// The title, verb, noun and unit all come from resources, so callers only choose the data,
        /// the shortcut flag and an optional owner form.
        /// </summary>
        public static void Show(List<RateExchangeInsResult> data, bool shortcut = true, Form baseForm = null)
        {
            ShowCustomInfo<RateExchangeInsResult>(data, Resources.指令下达确认, shortcut, Resources.下达, Resources.指令, Resources.条, baseForm);
        }

        /// <summary>
        /// When the caller omits the last arguments, the literal default strings are used for the
        /// verb, noun and unit wording. T only needs IResultForm, so any result type can use this
        /// dialog.
        /// </summary>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true,
            string active = "下达", string noun = "指令", string unit = "条", Form baseForm = null)
            where T : IResultForm
        {
            // The check is made against the main form, not against baseForm.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)//转界面线程
            {
                // This passes every argument unchanged back into this same method through
                // AsyncManager, so the call that runs on the UI thread takes the else branch.
                GContext.Get<AsyncManager>().InvokeUI(new System.Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo), data, title, shortcut, active, noun, unit, baseForm);
            }
            else
            {
                EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title, shortcut);
                // Active, Noun and Unit are set before the dialog is shown, so the dialog can use
                // them in its wording.
                dialog.Active = active;
                dialog.Noun = noun;
                dialog.Unit = unit;
                // The handlers are static and are attached to this dialog instance only.
                dialog.DialogImageCellCustomImage += new System.EventHandler<DialogImageCellCustomImageArgs>(dialog_DialogImageCellCustomImage);
                dialog.DialogRowCellStyle += new System.EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
                // With no owner, the dialog is shown modally without a parent; otherwise it is
                // owned by baseForm.
                if (baseForm == null)
                    dialog.ShowDialog();
                else
                    dialog.ShowDialog(baseForm);
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here once the modal loop returns.
                dialog.Dispose();
            }
        }
        static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null) return;
            // Only the column bound to the EntrustDirection property is recoloured; every other
            // column keeps its default style.
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                // Rows of other IResultForm types become null here and are skipped, so this
                // handler works safely with the generic dialog.
                RateExchangeInsResult row = e.RowData as RateExchangeInsResult;
                if (row == null) return;
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(row.EntrustDirection);
            }
        }
        static void dialog_DialogImageCellCustomImage(object sender, DialogImageCellCustomImageArgs args)
        {
            if (args == null) return;
            // The field name is compared with the text of the Priority enum member.
            if (args.EventArgs.Column.FieldName == OSkinManager.ImageSetEnum.Priority.ToString())
            {
                RateExchangeInsResult row = args.RowData as RateExchangeInsResult;
                if (row == null) return;
                // This flag is set before the switch, so it also applies to priority values that
                // the cases below do not handle.
                args.EventArgs.ImageIsNullShowDisplay = false;
                // For example, InsPriority 1 gives the L1 image and the first super-priority text,
                // and 2 gives the L2 image and text. Values such as 0 or 3 get no image or text
                // from this handler.
                switch (row.InsPriority)
                {
                    case 1:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.PriorityColumnL1;
                        args.EventArgs.DisplayText = Resources.超级优先;
                        break;
                    case 2:
                        args.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.PriorityColumnL2;
                        args.EventArgs.DisplayText = Resources.超级优先2;
                        break;
                }
            }
        }
    }
}
