/*
 * IrsRateResult is one grid row showing the outcome of an interest-rate swap settlement
 * confirmation, and its attributes give the grid each column's caption, width, number format,
 * dictionary lookup or cache-table name translation. Show hands a list of these rows to the
 * generic ShowCustomInfo. When the caller is off the main form's thread, ShowCustomInfo re-posts
 * itself there through the async manager; otherwise it builds an EntrustOrInsResult dialog, shows
 * it modally and disposes it. While rows are painted, the dialog raises DialogRowCellStyle, which
 * is handled here to color one column by swap type.
 */
using System;
using System.Collections.Generic;
using O.Common.Skin;
using O.FixBizCommon;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using System.ComponentModel;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class IrsRateResult : IResultForm
    {
        /// <summary>
        /// Only the grid column whose FieldName equals this constant gets a fore color from
        /// RateExchangeType; cells in every other column keep their default appearance.
        /// </summary>
        private const string DirectionColumnFieldName = "FIELD_NAME_PLACEHOLDER";

        [DisplayName("成交编号"), O.BizControl.GridControls.ColumnFont(true), Browsable(true)]
        public int ConfirmNo { get; set; }

        /// <summary>
        /// Result is computed, not stored: any nonzero ErrorNo, negative or positive, gives the
        /// failure text, and only 0 gives success, so ErrorNo -1 shows failure.
        /// </summary>
        [DisplayName("执行结果"), O.BizControl.GridControls.ColumnWidth(75), Browsable(true)]
        [CellCustomImage]
        public string Result
        {
            get
            {
                if (ErrorNo != 0)
                {
                    return O.BizControl.Bank.Properties.Resources.失败;
                }
                return O.BizControl.Bank.Properties.Resources.成功;
            }
        }
        /// <summary>
        /// The raw char is labelled through dictionary 60066, the same one IrsRateViewModel uses
        /// for its swap type.
        /// </summary>
        [DisplayName("互换类型"), Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(80)]
        [O.BizControl.GridControls.CellDictionary(60066)]
        public char RateExchangeType { get; set; }

        /// <summary>
        /// "{0:N2}" groups thousands and keeps two decimals, so 1234567.891 shows as 1,234,567.89.
        /// </summary>
        [DisplayName("兑息金额(元)"), ColumnFont(true), ColumnWidth(80), Browsable(true)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}")]
        public double OccurBalance { get; set; }

        /// <summary>
        /// Only the id is stored; the grid shows the name read from the fund cache table.
        /// </summary>
        [DisplayName("产品"), Browsable(true)]
        [ColumnWidth(135)]
        [O.BizControl.GridControls.CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }

        [DisplayName("单元"), Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [O.BizControl.GridControls.CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetId { get; set; }

        /// <summary>
        /// Unit and combination are both translated from ids; only the combo-floor flag differs,
        /// false for unit and true for combination.
        /// </summary>
        [DisplayName("组合"), Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(true)]
        [O.BizControl.GridControls.CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId { get; set; }

        /// <summary>
        /// Besides being shown, ErrorNo is what Result tests.
        /// </summary>
        [DisplayName("错误编号"), ColumnColor(OSkinManager.ColorSetEnum.FixRespForeColor), Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(75)]
        public int ErrorNo { get; set; }

        [DisplayName("错误信息"), ColumnColor(OSkinManager.ColorSetEnum.FixRespForeColor), Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(200)]
        public string ErrorInfo { get; set; }


        /// <summary>
        /// 弹出委托结果页面
        /// </summary>
        public static void Show(List<IrsRateResult> data, bool shortcut = true, System.Windows.Forms.Form baseForm = null)
        {
            // Resource strings replace the default caption words "下达", "委托" and "条" of
            // ShowCustomInfo.
            IrsRateResult.ShowCustomInfo<IrsRateResult>(data, Properties.Resources.成交确认,
                shortcut,
                Properties.Resources.执行,
                Properties.Resources.成交, Properties.Resources.条, baseForm);
        }


        public static void ShowCustomInfo<T>(List<T> data,
            string title,
            bool shortcut = true,
            string active = "下达",
            string nuon = "委托",
            string unit = "条",
            System.Windows.Forms.Form baseForm = null)
            where T : IResultForm
        {

            // Off the UI thread, the same arguments are queued through InvokeUI and this call
            // returns at once, so the dialog is only ever created on the thread owning the main
            // form.
            if (O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IFrameUtility>().MainForm.InvokeRequired)
            {
                O.Common.GlobalContext.GContext.Get<O.Common.Thread.AsyncManager>()
                    .InvokeUI(new Action<List<T>, string, bool, string, string, string, System.Windows.Forms.Form>(ShowCustomInfo<T>),
                    data, title, shortcut, active, nuon, unit, baseForm);
                return;
            }

            // The style handler is attached before ShowDialog so the first paint already uses it,
            // and ShowDialog blocks until the user closes the dialog, so Dispose runs only after
            // that.
            EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title, shortcut);
            dialog.Noun = nuon;
            dialog.Active = active;
            dialog.Unit = unit;
            dialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
            if (baseForm == null)
            {
                dialog.ShowDialog(baseForm);
            }
            else
            {
                dialog.ShowDialog(baseForm);
            }

            dialog.Dispose();
        }

        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // The handler is static and attached for any T, so rows of another type fail the
            // as-cast below and are left unstyled.
            if (e == null)
                return;
            if (e.EventArgs.Column.FieldName == DirectionColumnFieldName)
            {
                var item = e.RowData as IrsRateResult;
                if (item == null)
                    return;
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(item.RateExchangeType);
            }
        }
    }
}
