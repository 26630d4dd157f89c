/*
 * Moves the selected group's per-pair weights (the Multiple, AmountMultiple and FundMultiple
 * values of each FundAssetPairMix row in the grid's list) between the grid and an Excel sheet with
 * five named columns. Import reads the sheet with NPOI, resolves the fund and asset names to IDs
 * through the client cache, copies the three values onto the grid rows that match, and refreshes
 * the grid. Export goes the other way: it builds a DataTable from the grid's list, turning IDs
 * back into names, and writes it through Excel interop. Both directions use the same five column
 * titles, so an exported file can be imported again. Export puts a tab before every cell value,
 * and import strips leading tabs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using AMF.BaseControlWF;
using AMF.Cache;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 标准序列查看
    /// </summary>
    public partial class FundGroupSetView : OUserControl
    {

        #region 导入
        /// <summary>
        /// Import handler. It needs the grid to already hold rows, because imported values only
        /// update existing rows and never add new ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWeightImport_Click(object sender, EventArgs e)
        {
            try
            {
                #region  获取需要的数据
                // Both caches are fetched in full once, before the loop, so each row's name lookup
                // is a linear search over these lists.
                List<IFundCache> fundCaches = AMF.GlobalContext.GContext.Get<IClientCacheReader>().Fund.GetAll();
                List<IAssetCache> assetCaches = AMF.GlobalContext.GContext.Get<IClientCacheReader>().Asset.GetAll();
                string filepaths = "";
                // The cast yields null when the grid is bound to anything other than a
                // List<FundAssetPairMix>, and that case gets the same message as an empty list.
                List<FundAssetPairMix> dataSource = this.selectedGroupView.DataSource as List<FundAssetPairMix>;
                #endregion

                if (dataSource == null || dataSource.Count == 0)
                {
                    OMsgBoxUtility.ShowTips(this, "请选择有序列的组合,导入组合权重失败?", true);
                    return;
                }

                #region 读取Excel数据源
                List<FundAssetPairMix> readList = new List<FundAssetPairMix>();
                using (FundGroupImportDialog form = new FundGroupImportDialog())
                {
                    if (form.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        // i counts imported rows that found a grid row to update. A grid row
                        // matched by two file rows is counted twice, and the later file row's
                        // values win.
                        int i = 0;
                        //将读取的信息先存放到readList和filePath里面
                        filepaths = form.FilePath;
                        // The stream stays open until the grid has been updated and the result
                        // message has been shown.
                        using (FileStream fileStream = File.OpenRead(filepaths))
                        {
                            readList = GetFundGroupFromExcel(fileStream);
                            // An empty list can also mean GetFundGroupFromExcel has already shown
                            // its own message (missing column or exception), so nothing more is
                            // shown here.
                            if (readList.Count == 0)
                                return;

                            //对读取的数据进行查询类型为券的资产信息和类型为基金的基金信息
                            List<FundAssetPairMix> unresolved = new List<FundAssetPairMix>();
                            for (int j = 0; j < readList.Count; ++j)
                            {
                                // Names are matched exactly against the whole client cache.
                                // Rows whose names are not found keep their default FundID/AssetID
                                // and are recorded in unresolved.
                                IFundCache fundCache = fundCaches.Find(f => f.FundName == readList[j].FundNameXls);
                                if (fundCache != null)
                                    readList[j].FundID = fundCache.FundId;
                                else
                                    unresolved.Add(readList[j]);

                                // The asset lookup runs even when the fund was not found, so a row
                                // with both names unknown is added to unresolved twice. This does
                                // no harm, because unresolved is only tested for membership.
                                IAssetCache assetCache = assetCaches.Find(f => f.AssetName == readList[j].AssetNameXls);
                                if (assetCache != null)
                                    readList[j].AssetID = assetCache.AssetId;
                                else
                                    unresolved.Add(readList[j]);
                            }
                            if (readList.Count != 0)
                            {
                                //形成方案详情中比例对应
                                foreach (FundAssetPairMix item in readList)
                                {
                                    // Out funds are matched on FundID alone and unresolved is not
                                    // checked. An out-fund row therefore updates the grid even
                                    // when its asset name did not resolve, which fits the export
                                    // writing "现金" as the asset name for these funds.
                                    bool isOutFund = FundParam.OutFund(item.FundID);
                                    if (isOutFund == true)
                                    {
                                        // Find returns only the first grid row with this FundID,
                                        // so any other rows with the same FundID are left
                                        // unchanged.
                                        var asset = dataSource.Find(o => o.FundID == item.FundID);
                                        if (asset != null)
                                        {
                                            asset.Multiple = item.Multiple;
                                            asset.AmountMultiple = item.AmountMultiple;
                                            asset.FundMultiple = item.FundMultiple;
                                            i++;
                                        }
                                    }
                                    else
                                    {
                                        // A row whose names were not found in the cache is skipped,
                                        // and a match needs both the fund and the asset.
                                        var fund = unresolved.Exists(u => ReferenceEquals(u, item)) ? null : dataSource.Find(o => o.FundID == item.FundID && o.AssetID == item.AssetID);
                                        if (fund != null)
                                        {
                                            fund.Multiple = item.Multiple;
                                            fund.AmountMultiple = item.AmountMultiple;
                                            fund.FundMultiple = item.FundMultiple;
                                            i++;
                                        }
                                    }
                                }
                            }
                            #region 更新数据集信息
                            // The grid rows were changed in place, so the same list is assigned
                            // back and refreshed to show the new values.
                            this.selectedGroup.DataSource = dataSource;
                            this.selectedGroup.RefreshDataSource();
                            #endregion
                            string msginfo = "共读取EXCEL表单" + i.ToString() + "行与组合匹配";
                            OMsgBoxUtility.ShowSuccess(this.FindForm(),msginfo,true);
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
            }
        }

        /// <summary>
        /// 读取Excel数据源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
    public List<FundAssetPairMix> GetFundGroupFromExcel(FileStream stream)
        {
            // Reads the first sheet into FundAssetPairMix rows that carry only names and the three
            // values, with IDs left unset. Row 0 must hold the column titles. On a missing
            // required title it shows a tip and returns an empty list. On any exception it shows
            // and logs the error and returns an empty list.
            try
            {
                IWorkbook workbook = null;
                // WorkbookFactory picks the .xls or .xlsx reader from the stream's content, so
                // both formats offered by the export dialog are accepted.
                workbook = WorkbookFactory.Create(stream);
                List<FundAssetPairMix> dataList = new List<FundAssetPairMix>();
                ISheet sheet = workbook.GetSheetAt(0);
                //首行必须是数据库的字段名
                IRow headerRow = sheet.GetRow(0);
                // This exception is caught below, so the caller gets an empty list rather than an
                // exception.
                if (headerRow == null)
                {
                    throw new Exception("请检查Excle的格式，表中第一列不是数据库的字段名");
                }
                // LastCellNum is one past the last cell index, so a header whose titles run
                // through column E gives 5.
                int cellCount = headerRow.LastCellNum;
                //用Cell的列数对array进行取值收集  header是一个Dictionary
                Dictionary<int, string> header = new Dictionary<int, string>();
                for (int j = 0; j < cellCount; j++)
                {
                    // A blank header cell gives an empty name, so later names keep their column
                    // index. Duplicate names are allowed here because the keys are positions.
                    header.Add(j, headerRow.GetCell(j) == null ? string.Empty : headerRow.GetCell(j).ToString().Trim());
                }
                #region 判断必填列
                // The checks only look for each title somewhere in row 0, so the columns may
                // appear in any order and extra columns are ignored.
                if (!header.ContainsValue("基金名称"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(),"基金名称这一列不能为空",true);
                    return dataList;
                }
                if (!header.ContainsValue("资产名称"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "资产名称这一列不能为空", true);
                    return dataList;
                }
                if (!header.ContainsValue("数量/单位净值"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "数量/单位净值这一列不能为空", true);
                    return dataList;
                }
                if (!header.ContainsValue("金额/资产净值"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "金额/资产净值这一列不能为空", true);
                    return dataList;
                }
                if (!header.ContainsValue("基金份额/单位净值"))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "基金份额/单位净值这一列不能为空", true);
                    return dataList;
                }
                #endregion
                // Starts below the header and includes LastRowNum itself. For example, a header
                // plus three data rows gives LastRowNum 3 and reads rows 1 to 3.
                for (int l = 1; l <= sheet.LastRowNum; l++)//然后一行一行的取值从第二行开始
                {
                    IRow valueRow = sheet.GetRow(l);
                    // GetRow returns null for rows that were never created in the sheet, and those
                    // are skipped.
                    if (valueRow != null)
                    {
                        FundAssetPairMix model = new FundAssetPairMix();
                        string str = string.Empty;
                        for (int j = 0; j < cellCount; j++)
                        {
                            ICell valueCell = valueRow.GetCell(j);
                            // A null or blank cell leaves the matching field at its default, so a
                            // numeric column with a missing value imports as 0.
                            if (valueCell != null && !string.IsNullOrEmpty(valueCell.ToString()))
                            {
                                // With duplicate titles, each matching column is assigned in turn,
                                // so the rightmost non-blank one sets the value.
                                if (header[j] == "基金名称")
                                {
                                    // TrimStart removes every leading tab, undoing the tab that
                                    // SaveTableToXls puts in front of each value.
                                    string fundName = valueCell.ToString().StartsWith('\t'.ToString()) == true ? valueCell.ToString().TrimStart('\t') : valueCell.ToString();
                                    model.FundNameXls = fundName;
                                }

                                if (header[j] == "资产名称")
                                {
                                    var header1 = valueCell.ToString().StartsWith('\t'.ToString()) == true ? valueCell.ToString().TrimStart('\t') : valueCell.ToString();
                                    model.AssetNameXls = header1;
                                }
                                if (header[j] == "数量/单位净值")
                                {
                                    double d = 0;
                                    // TryParse sets d to 0 when parsing fails and uses the current
                                    // culture. For example, "abc" gives 0 and "12.5" gives 12.5.
                                    double.TryParse(valueCell.ToString().StartsWith('\t'.ToString()) == true ? valueCell.ToString().TrimStart('\t') : valueCell.ToString(), out d);
                                    // Negative values are clamped. For example, "-3" becomes 0.
                                    model.Multiple = d < 0 ? 0 : d;
                                }
                                if (header[j] == "金额/资产净值")
                                {
                                    double d = 0;
                                    double.TryParse(valueCell.ToString().StartsWith('\t'.ToString()) == true ? valueCell.ToString().TrimStart('\t') : valueCell.ToString(), out d);
                                    model.AmountMultiple = d < 0 ? 0 : d;
                                }
                                if (header[j] == "基金份额/单位净值")
                                {
                                    double d = 0;
                                    double.TryParse(valueCell.ToString().StartsWith('\t'.ToString()) == true ? valueCell.ToString().TrimStart('\t') : valueCell.ToString(), out d);
                                    model.FundMultiple = d < 0 ? 0 : d;
                                }
                            }
                        }
                        // str is never changed in the loop above, so every non-null row is added,
                        // including one whose cells are all blank.
                        if (string.IsNullOrEmpty(str))//遍历出来的值都赋值给row  以后再加进list<table>中  
                            dataList.Add(model);
                    }
                }
                return dataList;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged as a warning with the full
                // exception text.
                AMF.BaseControlWF.OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
                AMF.GlobalContext.GContext.Get<AMF.GlobalContext.ILogManager>().LogMenu_Warn("WQClientFrame", string.Format("读取Excel,出现异常:{0}", ex));
                return new List<FundAssetPairMix>(); ;
            }
        }
        #endregion
        #region 导出

        /// <summary>
        /// Export handler. It needs a focused node that is not a group line, and asks for
        /// confirmation when the grid has no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWeightExport_Click(object sender, EventArgs e)
        {
            try
            {
                #region 检查数据集
                IFundGroupSetData focus;
                if (this.FocusNodeIsNull(out focus) || focus.IsGroupLine == true)
                {
                    OMsgBoxUtility.ShowTips(this, "请选中序列节点,导出组合序列?", true);
                    return;
                }

                List<FundAssetPairMix> dataSource = this.selectedGroupView.DataSource as List<FundAssetPairMix>;
                if (dataSource == null || dataSource.Count == 0)
                {
                    // Declining ends the export. Accepting goes on with the same null or empty
                    // list.
                    if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "当前方案详情没有数据,是否继续导出?"))
                        return;
                }
                #endregion
                string groupname = focus.FundGroupName;
                #region   写入本地
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = "xls";
                dialog.Title = "选择保存模板路径";
                // The filter offers .xls and .xlsx, but only the file name is passed on and the
                // format is not chosen here.
                dialog.Filter = "excel文件|*.xls|XLSX（*.xlsx）|*.xlsx";
                dialog.AddExtension = true;
                string stateLableName = "UserName";
                // The suggested name joins the literal "份额UserName", a ")", the group name,
                // another ")" and the date as yyyyMMdd, with an .xls extension.
                dialog.FileName = "份额" + stateLableName + ")" + groupname + ")" + DateTime.Now.ToString("yyyyMMdd") + ".xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataTable dt = GetDataTable();
                    // SaveTableToXls shows its own errors in a message box instead of throwing, so
                    // they do not reach this handler's catch.
                    SaveTableToXls(dialog.FileName, dt);
                    OMsgBoxUtility.ShowSuccess(this.FindForm(), "操作成功!", true);
                }
                #endregion

            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
            }
        }
        /// <summary>
        /// 获取当前节点数据,为导出做准备
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Data.DataTable GetDataTable()
        {
            #region
            // Builds one table row per grid row, in grid order. Names are resolved from the IDs
            // through the client cache for each row.
            List<FundAssetPairMix> dataSource = this.selectedGroupView.DataSource as List<FundAssetPairMix>;
            System.Data.DataTable tempdt = new System.Data.DataTable();
            // These five titles must match the ones GetFundGroupFromExcel requires, or the
            // exported file cannot be imported again.
            tempdt.Columns.Add("基金名称", typeof(string));
            tempdt.Columns.Add("资产名称", typeof(string));
            tempdt.Columns.Add("数量/单位净值", typeof(double));
            tempdt.Columns.Add("金额/资产净值", typeof(double));
            tempdt.Columns.Add("基金份额/单位净值", typeof(double));
            foreach (FundAssetPairMix itemRow in dataSource)
            {
                DataRow row = tempdt.NewRow();
                row["基金名称"] = AMF.GlobalContext.GContext.Get<IClientCacheReader>().Fund.GetPK(itemRow.FundID).FundName;
                // Out funds get the fixed asset name "现金" instead of a cache lookup. Import does
                // not need that name, because it matches out funds on FundID alone.
                if (FundParam.OutFund(itemRow.FundID))
                    row["资产名称"] = "现金";
                else
                    row["资产名称"] = AMF.GlobalContext.GContext.Get<IClientCacheReader>().Asset.GetPK(itemRow.AssetID).AssetName;
                row["数量/单位净值"] = itemRow.Multiple;
                row["金额/资产净值"] = itemRow.AmountMultiple;
                row["基金份额/单位净值"] = itemRow.FundMultiple;
                tempdt.Rows.Add(row);
            }
            return tempdt;
            #endregion
        }
        #endregion

        /// <summary>
        /// DataTable数据导出到Excel
        /// </summary>
        /// <param name="xlsPath">Excel存放路径</param>
        /// <param name="_dataTable">数据源</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveTableToXls(string xlsPath, System.Data.DataTable _dataTable)
        {
            // A null table ends the call quietly, with no message and no Excel instance started.
            if (_dataTable == null)
                return;
            try
            {
                // Starts a separate Excel process through COM, so Excel must be installed on the
                // machine.
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel.Range range = null;
                Microsoft.Office.Interop.Excel.Workbook workBook = null;
                Microsoft.Office.Interop.Excel.Worksheet workSheet = null;
                object missingType = Type.Missing;
                // An existing file is opened and its first sheet is cleared and then written
                // starting at A1. A new file is created only when the path does not exist.
                if (!File.Exists(xlsPath))
                {
                    // When the target file does not exist, a new workbook is created and filled,
                    // and it is saved under xlsPath further down.
                    excelApp.Workbooks.Add(true);
                    workSheet = (Worksheet)excelApp.ActiveSheet;
                }
                else
                {
                    workBook = excelApp.Workbooks.Open(xlsPath,
                                                   missingType, missingType, missingType, missingType,
                                                   missingType, missingType, missingType, missingType,
                                                   missingType, missingType, missingType, missingType, missingType, missingType);
                    // Interop collections are 1-based, so index 1 is the first worksheet.
                    workSheet = (Worksheet)workBook.Worksheets.get_Item(1);//取得第一个工作薄
                    // Only the contents of the used range are cleared, so the old data is removed
                    // but the sheet's formatting is kept.
                    workSheet.UsedRange.ClearContents();
                }
                //将数据导出到指定的sheet表格中开始
                //取字段
                string i = GetExcelColumnFromInt(_dataTable.Columns.Count);
                #region
                range = workSheet.get_Range("A1", i + "1");
                object[,] objArray = new object[1, _dataTable.Columns.Count];
                for (int count = 0; count < _dataTable.Columns.Count; count++)
                {
                    objArray[0, count] = _dataTable.Columns[count].ColumnName;
                }
                // All column titles are written with one set_Value call from a 1-by-N array,
                // rather than one call per cell.
                range.set_Value(missingType, objArray);
                #endregion
                //取值
                range = workSheet.get_Range("A2", i + (_dataTable.Rows.Count + 1));
                // The array is rows by columns and fills the range that starts at A2. For example,
                // 3 rows and 5 columns give A2:E4.
                objArray = new object[_dataTable.Rows.Count, _dataTable.Columns.Count];
                for (int j = 0; j < _dataTable.Columns.Count; j++)
                {
                    #region
                    for (int i1 = 0; i1 < _dataTable.Rows.Count; i1++)
                    {
                        // A leading tab is added to every value, numbers included, so Excel stores
                        // each cell as text. GetFundGroupFromExcel strips the tab again.
                        objArray[i1, j] = '\t' + _dataTable.Rows[i1][j].ToString();
                    }
                    #endregion  
                }
                range.set_Value(missingType, objArray);
                ////将数据导出到指定的sheet表格中结束
                if (File.Exists(xlsPath))
                {
                    // The file already existed when this save happens, so the workbook opened from
                    // that path is saved in place.
                    workBook.Save();
                }
                else
                {
                    // The workbook created by Workbooks.Add is the active one, so it is the
                    // workbook written to the new path.
                    excelApp.ActiveWorkbook.SaveAs(xlsPath, missingType, missingType, missingType, missingType,
                                                   missingType, XlSaveAsAccessMode.xlNoChange,
                                                   missingType, missingType, missingType, missingType, missingType);
                }
                // Quit closes the Excel process that was started above. This is reached only when
                // no earlier step has thrown.
                excelApp.Quit();
                excelApp = null;
            }
            catch (Exception ex)
            {
                // The full exception text is shown, stack trace included.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 获取序列长度
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetExcelColumnFromInt(int num)
        {
            // Converts a 1-based column number into an Excel column name in bijective base 26, so
            // num must be at least 1. For example, 28 gives mod 2, which is "B", and i becomes 1,
            // so the result is "AB".
            int i = num;
            string result = "";
            while (i > 26)
            {
                int mod = i % 26;
                if (mod == 0)
                    mod = 26;
                char remainder = (char)(mod - 1 + 'A');  //取得余数转为字母;
                result = remainder + result;
                i = (i - mod) / 26;
            }
            // What is left after the loop is always between 1 and 26 when num is at least 1. For
            // example, 26 skips the loop and gives "Z" directly.
            char others = (char)(i - 1 + 'A');           //剩下的转化为字母
            result = others + result;
            return result;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not during
            // finalization. The base class is told in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
