/*
 * Describes one row of a rollback match result, implementing IResultForm, and displays a list of
 * these rows in a modal result dialog. Each property's attributes set its grid column: caption,
 * width, color, number format, dictionary lookup or cache-table name translation. Result is the
 * only computed column and is derived from ErrorNo. Show supplies resource strings for the title
 * and wording and hands off to ShowCustomInfo. ShowCustomInfo first moves itself onto the main
 * form's thread if needed. It then builds an EntrustOrInsResult<T> dialog, sets its wording, shows
 * it modally and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间市场银行间成交回溯结果
    /// </summary>
    public class BankDownDealRollBackMatchResult : O.FixBizCommon.IResultForm
    {
        /// <summary>
        /// 成交编号
        /// </summary>
        [O.BizControl.GridControls.ColumnFont]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("成交编号")]
        public string ConfirmNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 执行结果
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("执行结果")]
        [O.BizControl.GridControls.CellCustomImage]
        [O.BizControl.GridControls.ColumnWidth(75)]
        public string Result
        {
            // Result has no setter and stores nothing. It is recomputed from ErrorNo each time the
            // grid reads it, so changing ErrorNo changes what this column shows.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Any nonzero ErrorNo means failure, whether positive or negative. For example,
                // ErrorNo 0 yields Resources.成功, while 5 or -1 yields Resources.失败.
                if (this.ErrorNo != 0)
                    return Properties.Resources.失败;
                else
                    return Properties.Resources.成功;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("证券代码")]
        [O.BizControl.GridControls.ColumnWidth(75)]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.ColumnValueCode)]
        [O.BizControl.GridControls.ColumnFont]
        public string ReportCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 证券简称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("证券名称")]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.BankBlue)]
        [O.BizControl.GridControls.ColumnWidth(75)]
        public string StockName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("委托方向")]
        [O.BizControl.GridControls.ColumnWidth(70)]
        [O.BizControl.GridControls.CellDictionary(610403)]
        public int EntrustDirection { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 券面总额
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("券面总额")]
        [O.BizControl.GridControls.CellNumberDisplayFormat(Common.Public.NumberDisplayFormat.Numeric4, "{0:N4}")]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.ColumnValueHighQualityMiddleAsset)]
        [O.BizControl.GridControls.ColumnWidth(70)]
        [O.BizControl.GridControls.ColumnFont]
        public double FaceBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 净价
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("净价")]
        [O.BizControl.GridControls.ColumnFont]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.ColumnValueHighQualityLowProfit)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(Common.Public.NumberDisplayFormat.Numeric4, "{0:N4}")]
        public double NetPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 结算金额
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("结算金额")]
        [O.BizControl.GridControls.CellNumberDisplayFormat(Common.Public.NumberDisplayFormat.Numeric4, "{0:N2}")]
        [O.BizControl.GridControls.ColumnFont]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.BankDarkColumnHighCashValue)]
        [O.BizControl.GridControls.ColumnWidth(70)]
        public double SettleBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 产品
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("产品")]
        [O.BizControl.GridControls.ColumnWidth(135)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IFundCacheTable), "FundName")]
        public int FundID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 单元
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("单元")]
        [O.BizControl.GridControls.ColumnWidth(135)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IAssetCacheTable), "AssetName")]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(false)]
        public int AssetID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 组合
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.ICombiCacheTable), "CombiName")]
        [System.ComponentModel.DisplayName("组合")]
        [O.BizControl.GridControls.ColumnWidth(135)]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(true)]
        public int CombiID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 错误编号
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("错误编号")]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.BankBlueRed)]
        [O.BizControl.GridControls.ColumnWidth(75)]
        public int ErrorNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("错误信息")]
        [O.BizControl.GridControls.ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.BankBlueRed)]
        [O.BizControl.GridControls.ColumnWidth(200)]
        public string ErrorInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Show(List<BankDownDealRollBackMatchResult> data, bool shortcut = true, System.Windows.Forms.Form baseForm = null)
        {
            // Replaces ShowCustomInfo's literal defaults for active, noun and unit with resource
            // strings, and uses the 回溯匹配 resource as the dialog title. The shortcut and baseForm
            // arguments are passed through unchanged.
            ShowCustomInfo<BankDownDealRollBackMatchResult>(data, Properties.Resources.回溯匹配,
                shortcut,
                Properties.Resources.回溯,
                Properties.Resources.成交,
                Properties.Resources.条,
                baseForm);
        }

        /// <summary>
        /// 异步显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowCustomInfo<T>(List<T> data, string title,bool shortcut = true, string active = "下达", string nuon = "委托", string unit = "条",System.Windows.Forms.Form baseForm = null) where T:O.FixBizCommon.IResultForm
        {
            // Whether this is a UI-thread call is decided by asking the main form, not baseForm.
            // Calls from any other thread are redirected before any dialog is created.
            if (Common.GlobalContext.GContext.Get<Common.GlobalContext.IFrameUtility>().MainForm.InvokeRequired)
            {
                // The method re-posts itself with all seven arguments, so the rerun on the UI
                // thread passes the check above and shows the dialog. The Action type arguments
                // must match this method's parameter list in order, or the call will not compile.
                Common.GlobalContext.GContext.Get<Common.Thread.AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, System.Windows.Forms.Form>(ShowCustomInfo<T>), data, title, shortcut, active, nuon, unit, baseForm);
                // Without this return, the dialog would also be built and shown on the wrong
                // thread.
                return;
            }
            // The constructor receives only the data, title and shortcut. The remaining wording is
            // applied afterwards through properties.
            O.FixBizCommon.EntrustOrInsResult<T> f = new FixBizCommon.EntrustOrInsResult<T>(data, title, shortcut);
            // The parameter named nuon feeds the Noun property.
            f.Noun = nuon;
            f.Active = active;
            f.Unit = unit;
            // With an owner, the dialog is shown modally over baseForm. Otherwise ShowDialog is
            // called with no owner argument.
            if (baseForm != null)
                f.ShowDialog(baseForm);
            else
                f.ShowDialog();
            // ShowDialog blocks until the dialog closes, so Dispose runs only after the user
            // dismisses it, on the same thread that created it.
            f.Dispose();
        }
    }
}
