/*
 * Describes one row of the result grid shown after outright repo instructions are submitted, and
 * opens that grid as a modal dialog. Attributes on each property tell the grid control the column
 * caption, width, font, colour, number format and whether the column is visible. Show passes fixed
 * resource captions to ShowCustomInfo, which moves itself onto the UI thread if needed, then
 * builds an EntrustOrInsResult dialog. Before the dialog is shown, two static handlers are
 * attached to it: one colours the direction cell and one picks the priority image and text.
 */
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Row model for the result dialog; ShowCustomInfo accepts only lists of IResultForm rows, so
    /// this class implements it.
    /// </summary>
    public class OutRightRepoInsResult : IResultForm
    {
        /// <summary>
        /// Shown with a bold font; InsBatchId and InsStatus below are hidden, because
        /// Browsable(false) keeps them out of the grid.
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("指令序号")]
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [DisplayName("指令批号")]
        [ColumnFont(true)]
        [Browsable(false)]
        public int InsBatchId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [DisplayName("指令状态")]
        [Browsable(false)]
        public char InsStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The cell image and text come from dialog_DialogImageCellCustomImage. Only values 1 and 2
        /// get their own image; any other value keeps the grid's default cell.
        /// </summary>
        [DisplayName("优先级")]
        [CellCustomImage]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnShowPriorityColumn]
        public int InsPriority
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Computed on each read and has no setter, so it always follows ErrorNo.
        /// </summary>
        [CellCustomImage]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("执行结果")]
        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Any non-zero code counts as failure. For example, ErrorNo 0 gives the 成功
                // resource, and ErrorNo 1042 or -1 gives 失败.
                if (ErrorNo != 0)
                {
                    return global::O.BizControl.Bank.Properties.Resources.失败;
                }

                return global::O.BizControl.Bank.Properties.Resources.成功;
            }
        }

        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Report, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [DisplayName("证券代码")]
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReportName, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [DisplayName("证券名称")]
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The stored integer is shown through the grid's dictionary lookup. Its foreground colour
        /// is set separately by dialog_DialogRowCellStyle.
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95, -1, -1, true)]
        [CellDictionary(610403, new string[]
        {

        }, new string[]
        {

        })]
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The format string "{0:N4}" always shows four decimals, so 2.5 is displayed as 2.5000,
        /// with the separators of the current culture.
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.None)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("回购利率(%)")]
        public double RepoRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [ColumnWidth(70, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N0}", RoundMode.None)]
        [ColumnFont(true)]
        [DisplayName("回购天数")]
        [Browsable(true)]
        public int RepoDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The property is a double but is formatted with N0, so fractions are rounded for display:
        /// 1234.6 shows as 1,235 under a comma-grouping culture. The stored value keeps its
        /// fraction.
        /// </summary>
        [DisplayName("指令数量")]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N0}", RoundMode.None)]
        [ColumnWidth(70, -1, -1, true)]
        public double InsAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Shown with two decimals, so 1000 displays as 1,000.00; ExpireSettleBalance below uses
        /// the same format and colour set.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.DialogResult, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.None)]
        [DisplayName("首次结算金额")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(85, -1, -1, true)]
        public double FirstSettleBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [ColumnWidth(85, -1, -1, true)]
        [DisplayName("到期结算金额")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.DialogResult, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnFont(true)]
        public double ExpireSettleBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The grid replaces the stored id with FundName looked up through IFundCacheTable; AssetID
        /// and CombiID below do the same with their own cache tables.
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(135, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[]
        {

        }, new Type[]
        {

        })]
        [DisplayName("产品")]
        public int FundID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[]
        {

        }, new Type[]
        {

        })]
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [ColumnWidth(135, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[]
        {

        }, new Type[]
        {

        })]
        [DisplayName("组合")]
        public int CombiID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The only input to Result, so setting it is enough to mark the row as failed.
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DialogResultError, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DialogResultError, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Uses resource strings for the title, verb, noun and unit; only the list, shortcut flag
        /// and owner form come from the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Show(global::System.Collections.Generic.List<OutRightRepoInsResult> data, bool shortcut = true, global::System.Windows.Forms.Form baseForm = null)
        {
            ShowCustomInfo(data, global::O.BizControl.Bank.Properties.Resources.指令下达确认, shortcut, global::O.BizControl.Bank.Properties.Resources.下达, global::O.BizControl.Bank.Properties.Resources.指令, global::O.BizControl.Bank.Properties.Resources.条, baseForm);
        }

        /// <summary>
        /// Generic over any IResultForm row type, so other result classes can reuse the dialog. The
        /// active, noun and unit strings are passed straight onto the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowCustomInfo<T>(global::System.Collections.Generic.List<T> data, string title, bool shortcut = true, string active = "下达", string noun = "指令", string unit = "条", global::System.Windows.Forms.Form baseForm = null) where T : IResultForm
        {
            // Before anything is built, the call checks whether it is on the main form's thread.
            // If not, it queues itself with identical arguments through InvokeUI and returns at
            // once, so the dialog is only constructed on the UI side.
            if (global::O.Common.GlobalContext.GContext.Get<global::O.Common.GlobalContext.IFrameUtility>().MainForm.InvokeRequired)
            {
                global::O.Common.GlobalContext.GContext.Get<global::O.Common.Thread.AsyncManager>().InvokeUI(new global::System.Action<global::System.Collections.Generic.List<T>, string, bool, string, string, string, global::System.Windows.Forms.Form>(ShowCustomInfo<T>), new object[]
                {
                    data,
                    title,
                    shortcut,
                    active,
                    noun,
                    unit,
                    baseForm
                });

                return;
            }

            // Active, Noun and Unit, and both handlers, are set before ShowDialog, so the first
            // paint of the grid already uses them.
            EntrustOrInsResult<T> entrustOrInsResult = new EntrustOrInsResult<T>(data, title, shortcut);
            entrustOrInsResult.Active = active;
            entrustOrInsResult.Noun = noun;
            entrustOrInsResult.Unit = unit;
            // The handlers are attached for every T. Rows that are not OutRightRepoInsResult fail
            // their as-casts, so those handlers then change nothing.
            entrustOrInsResult.DialogImageCellCustomImage +=
                new global::System.EventHandler<DialogImageCellCustomImageArgs>(dialog_DialogImageCellCustomImage);
            entrustOrInsResult.DialogRowCellStyle +=
                new global::System.EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
            if (baseForm == null)
            {
                entrustOrInsResult.ShowDialog(baseForm);
            }
            else
            {
                entrustOrInsResult.ShowDialog(baseForm);
            }

            // Runs after the modal call returns and releases the dialog built above.
            entrustOrInsResult.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (e.EventArgs.Column.FieldName == CustomNameCache.EntrustDirection)
            {
                // Rows of another type give null here and are skipped, which keeps the handler
                // usable when the dialog holds other IResultForm rows.
                global::O.BizControl.Bank.OutRightRepoInsResult outRightRepoInsResult =
                    e.RowData as global::O.BizControl.Bank.OutRightRepoInsResult;
                if (outRightRepoInsResult == null)
                {
                    return;
                }

                // The colour is chosen from the row's direction code, so rows with different
                // directions can show different colours in the same column.
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(outRightRepoInsResult.EntrustDirection);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void dialog_DialogImageCellCustomImage(object sender, DialogImageCellCustomImageArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (e.EventArgs.Column.FieldName == CustomNameCache.InsPriority)
            {
                global::O.BizControl.Bank.OutRightRepoInsResult outRightRepoInsResult =
                    e.RowData as global::O.BizControl.Bank.OutRightRepoInsResult;
                if (outRightRepoInsResult == null)
                {
                    return;
                }

                // Set before the switch, so it applies even when the priority matches neither
                // case.
                e.EventArgs.ImageIsNullShowDisplay = false;
                // Priority 1 gets the Drkz_Openred image and the InsPriority1 text, and priority 2
                // gets Drkz_Greenclosed and InsPriority2. Any other value, such as 0 or 3, leaves
                // the image and text as they were.
                switch (outRightRepoInsResult.InsPriority)
                {
                    case 1:
                        e.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.Drkz_Openred;
                        e.EventArgs.DisplayText = CustomNameCache.InsPriority1;
                        return;

                    case 2:
                        e.EventArgs.ImageEnum = OSkinManager.ImageSetEnum.Drkz_Greenclosed;
                        e.EventArgs.DisplayText = CustomNameCache.InsPriority2;
                        return;

                    default:
                        return;
                }
            }
        }
    }
}
