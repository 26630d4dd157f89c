/*
 * Provides the Excel import and export of the multiplier settings for the fund/asset pairs in the
 * selected fund group, plus the footer sums for that grid. Import asks for a file and parses its
 * first sheet into `FundAssetPairMix` rows in `GetFundGroupFromExcel`. It resolves names to IDs
 * through the client cache and copies the three multipliers onto matching rows already bound to
 * `selectedGroupView`. Export builds a `DataTable` with the same five headers the importer
 * requires, so an exported file can be read back in. `SaveTableToXls` and `GetExcelColumnFromInt`
 * write a table through Excel automation, prefixing each value with a tab that the importer strips
 * again.
 */
using AMF.BaseControlWF;
using AMF.Cache;
using AMF.Common;
using AMF.GlobalContext;
using HSUCF.Protocol;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace O.BizControl.Common
{
    public partial class FundGroupSetView : OUserControl
    {
        /// <summary>
        /// 计算页脚求和
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gv"></param>
        /// <param name="list"></param>
        /// <param name="getMultipleValue"></param>
        /// <param name="getAmountMultipleValue"></param>
        /// <param name="getFundMultipleValue"></param>
        private void SummaryGrid<T>(GridView gv, List<T> list, Func<T, double> getMultipleValue,
            Func<T, double> getAmountMultipleValue, Func<T, double> getFundMultipleValue)
        {
            // The group weight column uses the grid's built-in Sum, while the three multiplier
            // columns are set to Custom so their footers come from the `CustomSummaryCalculate`
            // handlers below.
            gv.Columns[GlobalVariable.GROUPWEIGHT].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gv.Columns[GlobalVariable.GROUPWEIGHT].SummaryItem.DisplayFormat = "当前分组权重：";
            gv.Columns[GlobalVariable.WEIGHT].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            gv.Columns[GlobalVariable.WEIGHT].SummaryItem.DisplayFormat = GlobalVariable.SUMCOLUMN;
            // Each handler passes its own value selector together with a column key to
            // `RPWeightSumary.GroupWeightSumary`; all three handlers are attached to the same
            // event, so one summary pass invokes each of them.
            gv.CustomSummaryCalculate +=
                (sendder, e) => RPWeightSumary.GroupWeightSumary(sendder, e, getMultipleValue, GlobalVariable.MULTIPLE);
            gv.Columns[GlobalVariable.AMOUNTMULTIPLIER].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            gv.Columns[GlobalVariable.AMOUNTMULTIPLIER].SummaryItem.DisplayFormat =
                GlobalVariable.SUMCOLUMN;
            gv.CustomSummaryCalculate +=
                (sendder, e) => RPWeightSumary.GroupWeightSumary(sendder, e, getAmountMultipleValue, GlobalVariable.AMOUNTMULTIPLIER);
            gv.Columns[GlobalVariable.FUNDMULTIPLE].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            gv.Columns[GlobalVariable.FUNDMULTIPLE].SummaryItem.DisplayFormat =
                GlobalVariable.SUMCOLUMN;
            gv.CustomSummaryCalculate +=
                (sendder, e) => RPWeightSumary.GroupWeightSumary(sendder, e, getFundMultipleValue, GlobalVariable.FUNDMULTIPLE);
            // Forces the footers to recompute now that the summary types and handlers are in
            // place.
            gv.UpdateSummary();
        }
        /// <summary>
        /// 从Excel导入权重配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWeightImport_Click(object sender, EventArgs e)
        {
            // Any failure in the cache reads, the dialog, the file open or the row merge lands in
            // the catch below and is shown to the user; nothing is partly rolled back.
            try
            {
                // The full fund and asset lists are loaded once so that every parsed row can be
                // resolved to IDs by name without further cache calls.
                var frmList = GContext.Get<IClientCacheReader>().Fund.GetAll();
                var assetList = GContext.Get<IClientCacheReader>().Asset.GetAll();

                string filePath = "";
                var model = selectedGroupView.DataSource as List<FundAssetPairMix>;
                // Import only updates rows already in the group and never adds new ones, so an
                // empty group has nothing to receive values and is rejected up front.
                if (model == null || model.Count == 0)
                {
                    OMsgBoxUtility.ShowTips(this, "当前分组没有权重，请先添加权重！");
                    return;
                }
                var modellist = new List<FundAssetPairMix>();

                var SucessCount = 0;
                using (var dialog = new FundGroupImportDialog())
                {
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        return;
                    }
                    filePath = dialog.FilePath;
                    using (FileStream stream = System.IO.File.OpenRead(filePath))
                    {
                        // An empty list comes back when a required header is missing (the reader
                        // has already shown a tip), when the sheet has no data rows, or when
                        // reading failed (already shown and logged); in every one of these cases
                        // the import stops silently here.
                        modellist = GetFundGroupFromExcel(stream);

                        if (modellist.Count == 0)
                            return;
                        // Resolves names to IDs by exact match on `FundName` and `AssetName`. An
                        // unmatched name leaves that ID at whatever the parsed row held, so that
                        // row will usually not match anything in the group below.
                        for (int i = 0; i < modellist.Count; i++)
                        {
                            var fund = frmList.Find(c => c.FundName == modellist[i].FundName);
                            if (fund != null) modellist[i].FundID = fund.FundId;
                            var asset = assetList.Find(c => c.AssetName == modellist[i].AssetName);
                            if (asset != null) modellist[i].AssetID = asset.AssetId;
                        }

                        if (modellist.Count > 0)
                        {
                            foreach (var item in modellist)
                            {
                                // Funds for which `FundParam.OutFund` is true are matched to group
                                // rows by fund ID; all other rows are matched by asset ID, because
                                // such fund entries carry no asset. This mirrors the export, which
                                // writes the placeholder "无" in place of an asset name for these
                                // funds.
                                bool isfund = FundParam.OutFund(item.FundID);
                                if (isfund)
                                {
                                    var temp = model.Find(c => c.FundID == item.FundID);
                                    if (temp != null)
                                    {
                                        temp.Multiple = item.Multiple;
                                        temp.AmountMultiple = item.AmountMultiple;
                                        temp.FundMultiple = item.FundMultiple;
                                        // Counts matches, not distinct rows: if two spreadsheet
                                        // rows hit the same group entry, both are counted and the
                                        // later row's values win.
                                        SucessCount++;
                                    }
                                }
                                else
                                {
                                    var temp = model.Find(c => c.AssetID == item.AssetID);
                                    if (temp != null)
                                    {
                                        temp.Multiple = item.Multiple;
                                        temp.AmountMultiple = item.AmountMultiple;
                                        temp.FundMultiple = item.FundMultiple;
                                        SucessCount++;
                                    }
                                }
                            }
                        }
                        // `model` is the same list object that was edited in place, so reassigning
                        // it and calling `RefreshDataSource` is what makes the grid redraw the new
                        // multipliers.
                        selectedGroup.DataSource = model;
                        selectedGroup.RefreshDataSource();
                        string success = "批量导入成功，导入数量：" + SucessCount.ToString() + "。";
                        OMsgBoxUtility.ShowSuccess(FindForm(), success);
                    }
                }

            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(FindForm(), ex);
            }
        }

        /// <summary>
        /// 读取Excel，获取指定分组的权重信息，并导入
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public List<FundAssetPairMix> GetFundGroupFromExcel(FileStream stream)
        {
            // Every exception, including the one thrown for a missing header row, is caught below,
            // shown, logged under the import menu key, and turned into an empty list, so callers
            // never see an exception from this method.
            try
            {
                #region 读取Excel内容，并构造分组权重配置类

                //声明IWorkbook
                IWorkbook workbook = null;
                //根据版本，声明XSSFWorkbook或者HSSFWorkbook
                workbook = WorkbookFactory.Create(stream);

                //定义返回值列表
                var fundAssetPairMixList = new List<FundAssetPairMix>();

                ISheet sheet;
                IRow row;
                // Only the first sheet is read; `WorkbookFactory` picks the HSSF or XSSF reader
                // from the stream content, so both .xls and .xlsx files work.
                sheet = workbook.GetSheetAt(0);

                //将特定的属性集合以key,value方式存入Dictionary（字典）中，并通过匹配属性的名称进行赋值。
                Dictionary<int, string> dataColumNameDic = new Dictionary<int, string>();
                row = sheet.GetRow(0);
                if (row == null)
                {
                    throw new Exception("您导入的文件中没有数据！");
                }
                // `LastCellNum` is one past the last used cell index in the header row, so it
                // serves as the column count for both the header map and every data row; cells to
                // the right of it in later rows are ignored.
                var count = row.LastCellNum;

                for (int j = 0; j < count; j++)
                {
                    // Maps column index to trimmed header text, with an empty string for a blank
                    // header cell. Keys are indices, so repeated header names are allowed; in that
                    // case the right-most matching column's value wins for each row.
                    dataColumNameDic.Add(j, row.GetCell(j) == null ? string.Empty : row.GetCell(j).ToString().Trim());
                }

                // All five headers must be present, and they are checked in this order; the first
                // one missing produces a tip and an empty result. The exported file from
                // `GetDataTable` uses exactly these names.
                if (!dataColumNameDic.ContainsValue("基金名称"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "请填写基金名称！");
                    return fundAssetPairMixList;
                }

                if (!dataColumNameDic.ContainsValue("资产名称"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "请填写资产名称！");
                    return fundAssetPairMixList;
                }

                if (!dataColumNameDic.ContainsValue("普通倍增器"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "请填写普通倍增器！");
                    return fundAssetPairMixList;
                }

                if (!dataColumNameDic.ContainsValue("份额倍数倍增器"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "请填写份额倍数倍增器！");
                    return fundAssetPairMixList;
                }

                if (!dataColumNameDic.ContainsValue("份额倍增器"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "请填写份额倍增器！");
                    return fundAssetPairMixList;
                }

                // Data starts at row 1, and `LastRowNum` is inclusive. Rows that NPOI reports as
                // null are skipped, but a present row with all cells blank still produces an entry
                // with default values.
                for (var i = 1; i <= sheet.LastRowNum; i++)
                {
                    row = sheet.GetRow(i);
                    if (row != null)
                    {
                        var fundAssetMix = new FundAssetPairMix();
                        var errMsg = string.Empty;
                        for (int j = 0; j < count; j++)
                        {
                            var cell = row.GetCell(j);
                            // Blank cells are skipped, so the corresponding property keeps its
                            // default rather than being overwritten.
                            if (cell != null && !string.IsNullOrEmpty(cell.ToString()))
                            {
                                #region 判断excel中的列名，将值录入对象中
                                if (dataColumNameDic[j] == "基金名称")
                                {
                                    // A leading tab is stripped because `SaveTableToXls` prefixes
                                    // every value with a tab to force text storage.
                                    var fundNameXls = cell.ToString().StartsWith("\t") ? cell.ToString().TrimStart('\t') : cell.ToString();
                                    fundAssetMix.FundNameXls = fundNameXls;
                                }
                                if (dataColumNameDic[j] == "资产名称")
                                {
                                    var assetNameXls = cell.ToString().StartsWith("\t") ? cell.ToString().TrimStart('\t') : cell.ToString();
                                    fundAssetMix.AssetNameXls = assetNameXls;
                                }
                                if (dataColumNameDic[j] == "普通倍增器")
                                {
                                    double multiple;
                                    // `TryParse` leaves the value at 0 when the text is not a
                                    // number, and negative results are clamped to 0. For example,
                                    // "abc" gives 0, "-1.5" gives 0, and "2.5" gives 2.5. The same
                                    // rule applies to the other two multipliers.
                                    double.TryParse(cell.ToString().StartsWith("\t") ? cell.ToString().TrimStart('\t') : cell.ToString(), out multiple);
                                    fundAssetMix.Multiple = multiple < 0 ? 0 : multiple;
                                }
                                if (dataColumNameDic[j] == "份额倍数倍增器")
                                {
                                    double amountMultiple;
                                    double.TryParse(cell.ToString().StartsWith("\t") ? cell.ToString().TrimStart('\t') : cell.ToString(), out amountMultiple);
                                    fundAssetMix.AmountMultiple = amountMultiple < 0 ? 0 : amountMultiple;
                                }
                                if (dataColumNameDic[j] == "份额倍增器")
                                {
                                    double fundMultiple;
                                    double.TryParse(cell.ToString().StartsWith("\t") ? cell.ToString().TrimStart('\t') : cell.ToString(), out fundMultiple);
                                    fundAssetMix.FundMultiple = fundMultiple < 0 ? 0 : fundMultiple;
                                }
                                #endregion
                            }
                        }
                        if (string.IsNullOrEmpty(errMsg))
                        {
                            fundAssetPairMixList.Add(fundAssetMix);
                        }
                    }
                }
                return fundAssetPairMixList;
                #endregion
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(FindForm(), ex);
                GContext.Get<ILogManager>().LogMenu_Warn(HsucfClientMenuProtocal.MENU_RPX_IMPORT, string.Format("批量导入失败!原因{0}", ex));
                return new List<FundAssetPairMix>();
            }
        }

        /// <summary>
        /// 导出权重配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWeightExport_Click(object sender, EventArgs e)
        {
            try
            {
                IFundGroupSetData selectedData;
                // Export needs a focused fund group node; a group-header line has no pairs of its
                // own and is therefore refused.
                if (FocusNodeIsNull(out selectedData) || selectedData.IsGroupLine)
                {
                    OMsgBoxUtility.ShowTips(this, "请选择要导出的基金组");
                    return;
                }

                var pairs = selectedGroupView.DataSource as List<FundAssetPairMix>;
                if (pairs == null || pairs.Count == 0)
                {
                    // An empty group can still be exported after confirmation; the file then holds
                    // only the header row.
                    if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "当前基金组中没有配置数据，是否继续"))
                    {
                        return;
                    }
                }

                var fundName = selectedData.FundGroupName;

                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = ".xls";
                saveFileDialog1.Title = "导出文件保存路径";
                saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
                saveFileDialog1.AddExtension = true;
                string suffix = ".xls";
                // The suggested name is built by plain concatenation from the fixed prefix, the
                // ".xls" suffix, an opening parenthesis, the group name, another opening
                // parenthesis, and the current time in yyyyMMddHHmm form, with ".xls" appended at
                // the end.
                saveFileDialog1.FileName = "RPWeightConfig" + suffix + "(" + fundName + "(" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The table is rebuilt only after the user confirms a path, so cancelling the
                    // dialog does no cache lookups.
                    DataTable dt = GetDataTable();
                    FormHelper.ExportToExcel(dt, saveFileDialog1.FileName);
                    OMsgBoxUtility.ShowSuccess(FindForm(), "已导出！");
                }
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(FindForm(), ex);
            }
        }
        /// <summary>
        /// 获取Excel数据源
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable()
        {
            // Reads the list currently bound to the group grid; a null source is treated as empty,
            // which yields a table with headers and no rows.
            var pairs = selectedGroupView.DataSource as List<FundAssetPairMix>;
            var dt = new DataTable();
            // These column names must stay identical to the header strings `GetFundGroupFromExcel`
            // checks; otherwise an exported file can no longer be imported.
            dt.Columns.Add(new DataColumn() { ColumnName = "基金名称", Caption = string.Empty });
            dt.Columns.Add(new DataColumn() { ColumnName = "资产名称", Caption = string.Empty });
            dt.Columns.Add(new DataColumn() { ColumnName = "普通倍增器", Caption = string.Empty });
            dt.Columns.Add(new DataColumn() { ColumnName = "份额倍数倍增器", Caption = string.Empty });
            dt.Columns.Add(new DataColumn() { ColumnName = "份额倍增器", Caption = string.Empty });
            foreach (var item in pairs ?? new List<FundAssetPairMix>())
            {
                DataRow row = dt.NewRow();
                // Names are looked up by primary key in the client cache for each row, and the
                // result's name is read directly.
                row["基金名称"] = GContext.Get<IClientCacheReader>().Fund.GetPK(item.FundID).FundName;
                if (FundParam.OutFund(item.FundID))
                {
                    // Rows for which `OutFund` is true are written with "无" as the asset name. On
                    // re-import that text matches no asset, but such rows are matched by fund ID,
                    // so the asset column does not matter for them.
                    row["资产名称"] = "无";
                }
                else
                {
                    row["资产名称"] = GContext.Get<IClientCacheReader>().Asset.GetPK(item.AssetID).AssetName;
                }
                row["普通倍增器"] = item.Multiple;
                row["份额倍数倍增器"] = item.AmountMultiple;
                row["份额倍增器"] = item.FundMultiple;
                dt.Rows.Add(row);
            }
            return dt;
        }
        /// <summary>    
        /// 将DataTable导出Excel    
        /// </summary>    
        /// <param name="xlsPath">Excel保存路径</param>    
        /// <param name="_dataTable">数据源</param>    
        public void SaveTableToXls(string xlsPath, DataTable _dataTable)
        {
            // A null table is ignored without error; an empty table still writes its header row.
            if (_dataTable == null)
            {
                return;
            }
            try
            {
                // Drives an installed Excel instance through COM. If the path does not exist, a
                // new workbook is created from the default template; otherwise the existing file
                // is opened and its first worksheet is overwritten from A1.
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();//Excel应用程序      
                Microsoft.Office.Interop.Excel.Range range = null;//Excel区域      
                Microsoft.Office.Interop.Excel.Workbook workbook = null;//Excel工作簿      
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;//Excel表      
                object missing = System.Reflection.Missing.Value;
                //如果文件不存在此建立  
                if (!File.Exists(xlsPath))
                {
                    excel.Workbooks.Add(true);//使用默认模板  
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;//取得Workbook的工作薄引用    
                }
                else
                {
                    //打开已经存在的文件，取得相应sheet的引用    
                    workbook = excel.Workbooks.Open(xlsPath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                }

                // Converts the column count into the last column letter so that the header range
                // spans exactly the table's width; for example, 5 columns gives A1:E1.
                string Ex = GetExcelColumnFromInt(_dataTable.Columns.Count);
                range = worksheet.get_Range("A1", Ex + "1");
                object[,] arrHead = new object[1, _dataTable.Columns.Count];//表头  
                for (int col = 0; col < _dataTable.Columns.Count; col++)
                {
                    arrHead[0, col] = _dataTable.Columns[col].ColumnName;
                }
                range.set_Value(missing, arrHead);
                //写数据  
                range = worksheet.get_Range("A2", Ex + (_dataTable.Rows.Count + 1).ToString());//写入的范围  
                // Values are collected into one two-dimensional array and written with a single
                // `set_Value` call rather than one COM call per cell.
                object[,] data = new object[_dataTable.Rows.Count, _dataTable.Columns.Count];//数据存入数组再一次性写入  
                for (int col1 = 0; col1 < _dataTable.Columns.Count; col1++)
                {
                    for (int row = 0; row < _dataTable.Rows.Count; row++)
                    {
                        // The tab prefix makes Excel keep each value as text, so IDs and numbers
                        // are not reformatted. The importer strips it again.
                        data[row, col1] = '\t' + _dataTable.Rows[row][col1].ToString();
                    }
                }
                range.set_Value(missing, data);
                // The same existence test picks how to save: an opened file is saved in place,
                // while a new workbook is saved under the given path.
                if (File.Exists(xlsPath))
                {
                    workbook.Save();
                }
                else
                    excel.ActiveWorkbook.SaveAs(xlsPath, missing, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                excel.Quit();
                excel = null;
            }
            catch (Exception ex)
            {
                // Errors are shown as a raw message box; when an exception is thrown, the code
                // never reaches `Quit`.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 将数字阿拉伯数字转换成excel的列，即ABCD….
        /// </summary>
        /// <param name="num">单元格列数</param>
        /// <returns>返回的单元格列名</returns>
        public string GetExcelColumnFromInt(int num)
        {
            // Converts a 1-based column number into Excel letters using bijective base 26, where a
            // remainder of 0 stands for Z. For example, 28 gives remainder 2 ('B') and then n=1
            // ('A'), so the result is "AB"; 52 gives remainder 0 treated as 26 ('Z') and then n=1,
            // so the result is "AZ". The input is expected to be at least 1.
            int n = num;
            string name = "";
            while (n > 26)//如果大于26 
            {
                int y = n % 26;
                // Without this step a multiple of 26 would produce the character before 'A' and
                // carry one too many into the next letter.
                if (y == 0) y = 26;
                char c = (char)(y - 1 + 65);
                name = c + name;
                // Subtracting the digit first keeps the division exact; for example, 52 minus 26
                // gives 26, and 26 divided by 26 gives 1.
                n = (n - y) / 26;//整除
            }
            // Once n is 1–26 it becomes the leading letter; for 1 through 26 alone this is the
            // whole result, 'A' through 'Z'.
            char cc = (char)(n - 1 + 65);
            name = cc + name;
            return name;
        }

        /// <summary>
        /// The standard designer dispose: the `components` container is disposed only on an
        /// explicit dispose, before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
