/*
 * Holds small predicates that the export panel uses as filters and selectors, together with
 * InsResultItem, the row type for a result grid. The fund and asset checks apply the same test:
 * status '1' and a data-right list that contains the token 1. The reflection helpers map
 * properties, fields and columns to names, and the import-result test picks out entries that carry
 * an error number.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using O.EquityCommon.Contract;
using O.EquityCommon.Contract.Service;
using O.EquityCommon.Contract.Event;
using O.EquityCommon;

using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.Constant;
using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.EquityCommon.Contract.Types;
using System.IO;
using NPOI.HSSF.UserModel;
using System.Data;
using O.BizControl.GridControls;
using O.BizControl;
using NPOI.SS.UserModel;
using O.Common.Public;
using O.Common.Skin;
using HSUCF.Controls.HSUWin;
using NPOI.XSSF.UserModel;
using O.Common.Log;
using O.Common.LogicServiceEQ;

namespace O.Menu.Manage.InsTradeScreen
{
    public partial class InsExportPanel : OUserControl, IInsExportPanel
    {
        delegate bool ShowConfirmDialog(ComboInsEntity entity, InsExportEntity insExEntity, int flag);
        /// <summary>
        /// Signature matches the Win32 EnumWindows callback: it takes a window handle and the
        /// caller's value, and returning true continues the enumeration.
        /// </summary>
        public delegate bool EnumWindowsProc(int hwnd, int lParam);

        private static bool isCheckFund(IFundCache a)
        {
            // Wrapping the list in '@' makes the match whole-token: "2@1@3" becomes "@2@1@3@" and
            // matches, while "11" becomes "@11@" and does not.
            return (a.FundStatus == '1') && ("@" + a.DataRight.Trim() + "@").Contains("@1@");
        }

        private static bool isCheckAsset(IFundCache a)
        {
            return (a.FundStatus == '1') && ("@" + a.DataRight.Trim() + "@").Contains("@1@");
        }

        private bool isINsData(IEquityInsCache ins, IEquityInsStockCache insStock)
        {
            // Null guard, so InsCacheFilter is reached only when both caches are present.
            if (insStock == null || ins == null)
            {
                return false;
            }
            return this.InsCacheFilter(insStock, ins);
        }
        
        private static bool isCSVFile(string p)
        {
            // The comparison is ordinal and case-sensitive, so "data.CSV" yields false.
            return Path.GetExtension(p) == ".csv";
        }

        private static string GetPropertyName<T>(PropertyInfo p)
        {
            return p.Name;
        }

        private static string GetFieldName<T>(FieldInfo p)
        {
            return p.Name;
        }

        private static bool HasTitle(DataColumn p)
        {
            // A column whose caption is null or empty counts as untitled.
            return !string.IsNullOrEmpty(p.Caption);
        }

        private static bool NotErrorOut(DataImportOutEntity temp)
        {
            // True for any nonzero ErrorNo, negative values included; an entry with ErrorNo zero
            // returns false.
            return temp.ErrorNo != 0;
        }
    }
    /// <summary>
    /// Grid row for one instruction's export outcome. DisplayName supplies the column headers and
    /// the width and colour attributes set the layout, with both error columns drawn in red.
    /// </summary>
    class InsResultItem : IResultForm
    {
 #region 属性
        [Browsable(true), DisplayName("指令批号"), ColumnFontAttribute(true)]
        public int BatchSerialNo { get; set; }
        [DisplayName("指令序号"), Browsable(true)]
        public int InsId { get; set; }
        [DisplayName("产品"), Browsable(true), ColumnWidthAttribute(135)]
        public string FundName { get; set; }
        [DisplayName("单元"), Browsable(true), ColumnWidthAttribute(135), ColumnShowSupportComboFloorAttribute(false)]
        public string AssetName { get; set; }
        [DisplayName("组合"), Browsable(true), ColumnWidthAttribute(135), ColumnShowSupportComboFloorAttribute(true)]
        public string CombiName { get; set; }
        [DisplayName("下达人"), Browsable(true)]
        public string DirectOperator { get; set; }
        [DisplayName("导出文件"), Browsable(true), ColumnWidthAttribute(200)]
        public string ExportFile { get; set; }
        [DisplayName("执行结果"), Browsable(true), ColumnWidthAttribute(100)]
        public string ExportResult { get; set; }
        [DisplayName("备注"), Browsable(true), ColumnWidthAttribute(75)]
        public string Remark { get; set; }
        [Browsable(true), DisplayName("错误编号"),ColumnColorAttribute(OSkinManager.ColorSetEnum.Red), ColumnWidthAttribute(75)]
        public int ErrorNo { get; set; }
        [Browsable(true), DisplayName("错误信息"),ColumnColorAttribute(OSkinManager.ColorSetEnum.Red), ColumnWidthAttribute(200)]
        public string ErrorInfo { get; set; }
        #endregion 属性
    }

}
