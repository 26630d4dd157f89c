/*
 * Row type for a grid of per-deal execution outcomes, with static helpers that show a list of such
 * rows in a modal EntrustOrInsResult dialog. ShowCustomInfo first checks whether the main form
 * needs invoking. If it does, it re-enters itself on the UI thread through AsyncManager. Otherwise
 * it builds the dialog, sets its wording, shows it modally and then disposes it. Show is a preset
 * that supplies resource strings for the title and wording.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    public class IrsCashFlowReCalcResultForm : IResultForm
    {
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnFont(true)]
        public int DealNo { get; set; }

        [CellCustomImage]
        [ColumnWidth(80 - 5)]
        [DisplayName("执行结果")]
        [Browsable(true)]
        public string Result
        {
            get
            {
                // Derived only from ErrorNo, with no setter. Any nonzero code shows the failure
                // text, and 0 shows success.
                if (ErrorNo != 0)
                    return Resources.失败;
                return Resources.成功;
            }
        }

        [DisplayName("产品")]
        [ColumnWidth(80)]
        [CellTranslateAttribute(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId { get; set; }

        [CellTranslateAttribute(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(80 + 45 + 10)]
        public int AssetId { get; set; }

        [CellTranslateAttribute(typeof(ICombiCacheTable), "CombiName")]
        [ColumnWidth(150)]
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public int ComboId { get; set; }

        [Browsable(true)]
        [DisplayName("错误编号")]
        [ColumnFont(true)]
        public int ErrorNo { get; set; }

        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("错误信息")]
        public string ErrorInfo { get; set; }

        public static void Show(List<IrsCashFlowReCalcResultForm> data, bool shortcut = true, Form baseForm = null)
        {
            // Passes resource strings for the title, verb, noun and unit into the generic helper,
            // with the current type as T.
            ShowCustomInfo(data, Resources.指令下达确认, shortcut, Resources.下达, Resources.指令, Resources.条, baseForm);
        }

        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", Form baseForm = null) where T : IResultForm
        {
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                // Queues the same generic method with identical arguments on the UI thread. There
                // InvokeRequired is false, so the call takes the else branch and builds the
                // dialog.
                GContext.Get<AsyncManager>().InvokeUI(new System.Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), data, title, shortcut, active, noun, unit, baseForm);
            }
            else
            {
                var executionResult = new EntrustOrInsResult<T>(data, title, shortcut);
                executionResult.Active = active;
                executionResult.Noun = noun;
                executionResult.Unit = unit;
                if (null == baseForm)
                    executionResult.ShowDialog(baseForm);
                else
                    executionResult.ShowDialog(baseForm);
                // The dialog is released once the modal call returns, so a new one is built for
                // each call.
                executionResult.Dispose();
            }
        }
    }
}
