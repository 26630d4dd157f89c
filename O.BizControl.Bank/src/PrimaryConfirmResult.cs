/*
 * Holds one confirmation result row for a grid dialog and opens that dialog. Attributes on each
 * property tell the grid its caption, width, color set, number format, summary, and how to turn an
 * ID or code into display text. Show passes the rows and fixed resource captions to
 * ShowCustomInfo. ShowCustomInfo moves to the UI thread when needed, builds an EntrustOrInsResult
 * dialog, hooks the cell style handler and shows the dialog modally. The handler then recolors the
 * cells of one named column by each row's entrust direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.FixBizCommon;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Row type for the result dialog; implementing IResultForm lets it satisfy the type constraint
    /// on ShowCustomInfo.
    /// </summary>
    public class PrimaryConfirmResult:IResultForm
    {
        /// <summary>
        /// Field name of the only column the cell style handler recolors; cells in every other
        /// column keep their default appearance.
        /// </summary>
        private const string StyledColumnFieldName = "COLUMN_FIELD_NAME";

        [Browsable(true), ColumnFont(true), DisplayName("成交编号")]
        public int ConfirmNo { get; set; }
        /// <summary>
        /// 自定义列
        /// </summary>
        [Browsable(true),ColumnWidth(75), DisplayName("执行结果"), CellCustomImage]
        public string  Result
        {
            // Derived only from ErrorNo and has no setter, so a row shows one resource string for
            // any nonzero ErrorNo, positive or negative, and the other only when ErrorNo is 0.
            get
            {
                if (this.ErrorNo != 0)
                {
                    return Properties.Resources.失败;
                }
                else
                {
                    return Properties.Resources.成功;
                }
            }
        }

        [Browsable(true), DisplayName("证券代码"), ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorReport|Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet), 
        ColumnWidth(75), ColumnFont(true)]
        public string ReportCode { get; set; }
        
        [Browsable(true), DisplayName("证券名称"), ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorStock | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet), ColumnWidth(75)]
        public string StockName { get; set; }

        /// <summary>
        /// Stored as a number; the grid maps it to text through the entrust direction dictionary,
        /// and the style handler uses the same value to pick a color.
        /// </summary>
        [Browsable(true), DisplayName("方向"), ColumnWidth(70), CellDictionary((int)AlnonexDictionaryValueType.EntrustDirection)]
        public int EntrustDirection { get; set; }

        [Browsable(true), DisplayName("券面总额"), ColumnWidth(70), CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.金额_银行, "{0:N4}"),
            ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorEntrust | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet),
            ColumnFont(true), ColumnCalcSummary(DevExpress.Data.SummaryItemType.Sum)]
        public double FaceBalance { get; set; }
        
        [Browsable(true), DisplayName("分销价格"), CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.金额_银行, "{0:N4}"),
            ColumnFont(true), ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorExecute | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet)
            ]
        public double InsPrice { get; set; }
       
        [Browsable(true), DisplayName("分销金额"), ColumnWidth(70), CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.金额_银行, "{0:N2}"),
            ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorFloat | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet),ColumnFont(true), ColumnCalcSummary(DevExpress.Data.SummaryItemType.Sum)  
            ]
        public double Balance { get; set; }

        /// <summary>
        /// The grid shows the name looked up in the fund cache table for this ID instead of the
        /// number; AssetID and CombiID below work the same way with their own caches.
        /// </summary>
        [Browsable(true), DisplayName("产品"), ColumnWidth(135), CellTranslate(typeof(O.BizCommon.Cache.IFundCacheTable), "FundName")]
        public int FundID { get; set; }

        [Browsable(true), DisplayName("单元"), ColumnWidth(135), CellTranslate(typeof(O.BizCommon.Cache.IAssetCacheTable), "AssetName"),
            ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }

        [Browsable(true), DisplayName("组合"), ColumnWidth(135), CellTranslate(typeof(O.BizCommon.Cache.ICombiCacheTable), "CombiName"),
            ColumnShowSupportComboFloor(true)]
        public int CombiID { get; set; }

        [Browsable(true), DisplayName("错误编号"), ColumnWidth(75), ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_CancelExecute | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet)
            ]
        public int ErrorNo { get; set; }

        [Browsable(true), DisplayName("错误信息"), ColumnWidth(200), ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.DataGrid_CancelExecute | Common.Skin.OSkinManager.ColorSetEnum.DataGrid_ColorSet)
            ]
        public string ErrorInfo { get; set; }

        /// <summary>
        /// 显示委托，成交，成交结果信息
        /// </summary>
        public static void Show(List<PrimaryConfirmResult> data, bool shortcut = true, System.Windows.Forms.Form baseForm = null)
        {
            // Passes resource strings in place of the default verb, noun and unit, so every
            // PrimaryConfirmResult dialog shares these captions.
            ShowCustomInfo<PrimaryConfirmResult>(data, Properties.Resources.成交确认, shortcut, Properties.Resources.执行, Properties.Resources.成交, Properties.Resources.条, baseForm);
        }

        public static void ShowCustomInfo<T>(List<T> data, string title, bool shortcut = true, string active = "下达", string nuon = "委托", string unit = "条", System.Windows.Forms.Form baseForm = null) where T : IResultForm
        {
            // WinForms controls must be created on the thread that owns the main form; from any
            // other thread the call is re-posted with the same arguments and this pass returns, so
            // the dialog is only built on the UI thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action<List<T>, string, bool, string, string, string, System.Windows.Forms.Form>(ShowCustomInfo<T>),
                    new object[] { data, title, shortcut, active, nuon, unit, baseForm });
                return;
            }
            EntrustOrInsResult<T> dialog = new EntrustOrInsResult<T>(data, title, shortcut);
            // Captions are set before ShowDialog because ShowDialog blocks until the dialog
            // closes.
            dialog.Noun = nuon;
            dialog.Active = active;
            dialog.Unit = unit;
            // Registered for every T, so the handler must check the row type itself.
            dialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
            dialog.ShowDialog(baseForm);
            // Reached only after the modal dialog closes; a form shown with ShowDialog is not
            // disposed on close, so it is disposed here.
            dialog.Dispose();
        }

        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // Null arguments are ignored rather than throwing inside the grid's paint path.
            if (e == null)
            {
                return;
            }
            if (e.EventArgs.Column.FieldName == StyledColumnFieldName)
            {
                // T may be another IResultForm type; such rows fail this cast and are left
                // unstyled.
                PrimaryConfirmResult row = e.RowData as PrimaryConfirmResult;
                if (row == null)
                {
                    return;
                }
                // The fore color comes from the row's EntrustDirection, so cells in this column
                // are colored by each row's direction value.
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(row.EntrustDirection);
            }
        }

    }
}
