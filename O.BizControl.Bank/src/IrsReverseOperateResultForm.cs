/*
 * Describes one row in the result list shown after reverse instructions are sent: the deal number,
 * the fund, asset and combi ids, and the error number and text. A success or failure label is
 * derived from the error number. The static methods open a modal EntrustOrInsResult window over
 * such rows and move the call onto the UI thread when needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.Bank.Properties;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 下达冲销指令结果类
    /// </summary>
    public class IrsReverseOperateResultForm: IResultForm
    {
        /// <summary>
        /// 成交单号
        /// </summary>
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnFont(true)]
        public int DealNo { get; set; }

        /// <summary>
        /// 执行结果
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(75)]
        [CellCustomImage]
        [DisplayName("执行结果")]
        public string Result
        {
            // Read-only value computed from ErrorNo. Zero gives the success resource text, and any
            // other number, such as 1 or -1, gives the failure text.
            get { return ErrorNo == 0 ? Resources.成功 : Resources.失败; }
        }

        /// <summary>
        /// 证券业务ID
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品")]
        public int FundId { get; set; }

        /// <summary>
        /// 投资单元ID
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合")]
        [ColumnWidth(150)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        public int ComboId { get; set; }

        /// <summary>
        /// 错误编码
        /// </summary>
        [DisplayName("错误编号")]
        [ColumnFont(true)]
        [Browsable(true)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("错误信息")]
        public string ErrorInfo { get; set; }


        public static void Show(List<IrsReverseOperateResultForm> data, bool shortcut = true, Form baseForm = null)
        {
            // A shortcut that fills the title, verb, noun and unit from resource strings for the
            // instruction-send case.
            ShowCustomInfo(data, Resources.指令下达确认, shortcut, Resources.下达, Resources.指令, Resources.条, baseForm);
        }

        /// <summary>
        /// Generic so that any IResultForm row type can reuse this dialog. The active, noun and
        /// unit strings are passed to the window and fall back to the Chinese defaults when the
        /// caller omits them.
        /// </summary>
        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", Form baseForm = null) where T : IResultForm
        {
            // When called from a worker thread, the method re-invokes itself through the
            // AsyncManager's UI invoke with the same arguments. It does not touch the form
            // directly, so the form is only built on the UI thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), new object[] { data, title, shortcut, active, noun, unit, baseForm });
            else
            {
                // Builds the result window from the rows and sets the wording properties before it
                // is shown.
                var showForm = new EntrustOrInsResult<T>(data, title, shortcut) { Active = active, Noun = noun, Unit = unit };
                // Shows the window modally, owned by baseForm when one is given, and blocks until
                // the user closes it.
                showForm.ShowDialog(baseForm);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly here.
                showForm.Dispose();
            }
        }


    }
}
