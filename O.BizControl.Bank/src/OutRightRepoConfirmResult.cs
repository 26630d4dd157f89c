/*
 * Defines one row of an outright-repo deal-confirmation result and shows a list of such rows in a
 * modal result dialog. Each property carries grid attributes (caption, width, font, color, number
 * format, dictionary or cache translation) that drive how its column is drawn. Result is derived
 * from ErrorNo rather than stored. Show fixes the captions and hands off to ShowCustomInfo, which
 * moves onto the UI thread if needed, builds an EntrustOrInsResult form, sets its wording, shows
 * it modally and then disposes it.
 */
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    public class OutRightRepoConfirmResult : IResultForm
    {
        #region 成交确认结果
        [Browsable(true), DisplayName("成交编号"), GridControls.ColumnFont(true)]
        public int ConfirmNo { get; set; }
        [Browsable(true), DisplayName("执行结果"), GridControls.ColumnWidth(75, -1, -1), GridControls.CellCustomImage]
        public string Result { get { return ErrorNo == 0 ? Properties.Resources.成功 : Properties.Resources.失败; } }
        [Browsable(true), DisplayName("证券代码"), GridControls.ColumnWidth(75, -1, -1), GridControls.ColumnFont(true), GridControls.ColumnColor(OSkinManager.ColorSetEnum.委托代码)]
        public string ReportCode { get; set; }
        [Browsable(true), DisplayName("证券名称"), GridControls.ColumnWidth(75, -1, -1), GridControls.ColumnColor(OSkinManager.ColorSetEnum.委托名称)]
        public string StockName { get; set; }
        [Browsable(true), DisplayName("委托方向"), GridControls.ColumnWidth(95, -1, -1), GridControls.CellDictionary(O.Common.Public.PublicDictTypeId.BankOutrightRepoClientDirection)]
        public int EntrustDirection { get; set; }
        [Browsable(true), DisplayName("回购利率(%)"), GridControls.ColumnWidth(80, -1, -1), GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Decimal, "{0:N4}", O.Common.Public.RoundMode.ROUND_DOWN), GridControls.ColumnFont(true)]
        public double RepoRate { get; set; }
        [Browsable(true), DisplayName("回购天数"), GridControls.ColumnWidth(70, -1, -1), GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Decimal, "{0:N0}", O.Common.Public.RoundMode.ROUND_DOWN), GridControls.ColumnFont(true)]
        public double RepoDays { get; set; }
        [Browsable(true), DisplayName("回购金额(万元)"), GridControls.ColumnWidth(85, -1, -1), GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Decimal, "{0:N4}", O.Common.Public.RoundMode.ROUND_DOWN), GridControls.ColumnFont(true), GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.委托金额)]
        public double DealBalance { get; set; }
        [Browsable(true), DisplayName("产品"), GridControls.ColumnWidth(135, -1, -1), GridControls.CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID { get; set; }
        [Browsable(true), DisplayName("单元"), GridControls.ColumnWidth(135, -1, -1), GridControls.CellTranslate(typeof(IAssetCacheTable), "AssetName"), GridControls.ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }
        [Browsable(true), DisplayName("组合"), GridControls.ColumnWidth(135, -1, -1), GridControls.CellTranslate(typeof(ICombiCacheTable), "CombiName"), GridControls.ColumnShowSupportComboFloor(true)]
        public int CombiID { get; set; }
        [Browsable(true), DisplayName("错误编号"), GridControls.ColumnWidth(75, -1, -1), GridControls.ColumnColor(OSkinManager.ColorSetEnum.错误提示)]
        public int ErrorNo { get; set; }
        [Browsable(true), DisplayName("错误信息"), GridControls.ColumnWidth(200, -1, -1), GridControls.ColumnColor(OSkinManager.ColorSetEnum.错误提示)]
        public string ErrorInfo { get; set; }
        #endregion

        public static void Show(List<OutRightRepoConfirmResult> data, bool shortcut = true, Form baseForm = null)
        {
            // Only the title, verb, noun and unit come from resources here; shortcut and baseForm
            // pass through unchanged.
            ShowCustomInfo<OutRightRepoConfirmResult>(data, Properties.Resources.成交确认, shortcut, Properties.Resources.执行, Properties.Resources.成交, Properties.Resources.条, baseForm);
        }

        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", Form baseForm = null) where T : IResultForm
        {
            // Off the UI thread, the method re-queues itself through AsyncManager with the same
            // arguments and does nothing more on the calling thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
                GContext.Get<O.Common.Thread.AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, Form>(ShowCustomInfo<T>), data, title, shortcut, active, noun, unit, baseForm);
            else
            {
                EntrustOrInsResult<T> form = new EntrustOrInsResult<T>(data, title, shortcut);
                form.Active = active;
                form.Noun = noun;
                form.Unit = unit;
                // Without a baseForm the dialog opens with no explicit owner; otherwise it is
                // modal to baseForm.
                if (baseForm == null)
                    form.ShowDialog();
                else
                    form.ShowDialog(baseForm);
                // ShowDialog blocks until the dialog closes, and a modal form is not disposed on
                // close, so it is released here.
                form.Dispose();
            }
        }
    }
}
