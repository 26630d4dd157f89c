/*
 * Builds print previews from RTF templates whose bookmark names refer to data fields. The
 * single-template path hands the file and data to DevPrint. The batch path loads each data set's
 * template into one rich edit control and appends a new section for each template copy. It fills
 * bookmarks from the header table and from page-sized slices of the detail table, then removes the
 * bookmarks so the next copy's lookups see only its own. Bookmark names may carry
 * underscore-separated tokens that select conversion through ChineseNumberHelper, division by
 * 10000 or a second name for the same field. Missing templates are gathered and shown in one
 * dialog before the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraRichEdit;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Public.Extended;
using System.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace O.BizControl.Print
{
    /// <summary>
    /// Rft打印类
    /// </summary>
    internal class RftDocumentPrint
    {
        #region Const

        /// <summary>
        /// 书签打印行数名
        /// </summary>
        private const int CNS_PRINTLINE = 1;

        /// <summary>
        /// 表格字体书签前缀
        /// </summary>
        private const string CNS_TABLEFONTPREFIX = "TABLEFONT_FONT_";

        /// <summary>
        /// 表格加粗标记名
        /// </summary>
        private const string CNS_TABLEFONTBOND = "TABLEFONT_BOLD";

        /// <summary>
        /// 书签打印行数前缀
        /// </summary>
        private const string CNS_PRINTLINEPREFIX = "PRINTLINE_";

        /// <summary>
        /// 书签备选参数标记
        /// </summary>
        private const string CNS_BAKPREFIX = "BAK";

        /// <summary>
        /// 数量中文转换标记
        /// </summary>
        private const string CNS_AMOUNT = "CHSN";

        /// <summary>
        /// 金额中文转换标记
        /// </summary>
        private const string CNS_MONEY = "CHSM";

        /// <summary>
        /// 单位转万标记
        /// </summary>
        private const string CNS_TENTRH = "In10000";
        #endregion

        #region 字段
        /// <summary>
        /// 表格字体
        /// </summary>
        private string tableFont;

        /// <summary>
        /// 粗体标记
        /// </summary>
        private bool _isTableFontBold = false;

        /// <summary>
        /// 文档对象
        /// </summary>
        private Document _targetDocument;
        #endregion

        /// <summary>
        /// 富文本编辑控件
        /// </summary>
        private ORichEditControl richEditControl = new ORichEditControl();

        #region Common打印

        /// <summary>
        /// 单张模板打印预览
        /// </summary>
        /// <param name="filePath">模板文件路径</param>
        /// <param name="dataSet">传入打印的模板数据</param>
        public void LoadTemplate(string  filePath,DataSet dataSet = null)
        {
            try
            {
                // The single-template path does no bookmark work here; DevPrint receives the path
                // and the optional data set and shows its own preview.
                var dev = new O.BizControl.DevPrint.DevPrint();
                dev.ShowPrintPreview(filePath, dataSet);
            }
            catch (Exception)
            {
                // throw; passes the same exception on with its original stack trace.
                throw;
            }
        }


        #endregion

        #region 批量打印

        /// <summary>
        /// 替换书签
        /// </summary>
        /// <param name="dicModelDataSets">传入打印的模板数据</param>
        public void LoadTemplate(List<DataSet> dicModelDataSets)
        {
            // Only a null list is rejected. An empty list passes through and shows neither a
            // dialog nor a preview, because no document gets loaded.
            if (dicModelDataSets == null)
            {
                throw new OException("打印模块", "打印模板集合为空", true);
            }

            // Collects one entry per missing template, so all of them are reported together after
            // the batch instead of stopping at the first.
            List<ErrorInfoEntity> entities = new List<ErrorInfoEntity>();
            try
            {
                foreach (DataSet dataSet in dicModelDataSets)
                {
                    // Data sets without exactly two tables are skipped silently. Table 0 is the
                    // header: its first row supplies the template path, the fund and template
                    // names, and the header bookmark values. Table 1 holds the detail rows.
                    if (dataSet.Tables.Count == 2)
                    {
                        // A DBNull path becomes an empty string and is treated as missing. A
                        // header table with no rows throws here and ends the batch through the
                        // catch below.
                        string file = dataSet.Tables[0].Rows[0]["TemplatePath"].ToString();
                        if (string.IsNullOrEmpty(file) || !File.Exists(file))
                        {
                            GContext.Get<ILogManager>().LogPublic("打印模块", "指定路径无打印模板。");
                            string errorNameString = string.Format("{0}产品{1}{2}", dataSet.Tables[0].Rows[0]["FundName"], dataSet.Tables[0].Rows[0]["TemplateName"], "模板文件不存在");
                            // Entries are deduplicated by ErrorName, so several data sets for the
                            // same fund and template produce one dialog line.
                            if (!entities.Exists((p) => p.ErrorName == errorNameString))
                            {
                                entities.Add(new ErrorInfoEntity()
                                {
                                    ErrorName = string.Format("{0}产品{1}{2}", dataSet.Tables[0].Rows[0]["FundName"], dataSet.Tables[0].Rows[0]["TemplateName"], "模板文件不存在"),
                                    ErrorInfo = string.Format("模板文件路径{0}不存在，请重新配置", dataSet.Tables[0].Rows[0]["TemplatePath"])
                                });
                            }

                            continue;
                        }

                        // The first template loaded becomes the base document; later ones are
                        // appended to it as new sections.
                        AddDocument(file);
                        // The document holds every copy added so far. Bookmarks of earlier copies
                        // were removed after they were filled, so the first PRINTLINE_ bookmark
                        // found belongs to the copy just added.
                        int maxPrintLine = GetMaxPrintLine();
                        // Detail rows are split into pages of maxPrintLine rows. For example, 7
                        // rows with PRINTLINE_3 gives pages starting at rows 0, 3 and 6, the last
                        // holding one row. With no detail rows the loop still runs once, so the
                        // header bookmarks are filled and the template's bookmarks are cleared.
                        for (int i = 0; i == 0 || maxPrintLine * i < dataSet.Tables[1].Rows.Count; i++)
                        {
                            // Row numbers in the page dictionary restart at 0 on each page,
                            // matching the Column_0, Column_1 bookmark names inside each template
                            // copy.
                            Dictionary<string, string> printDic = CreatePrintDic(dataSet.Tables[1], maxPrintLine * i, maxPrintLine);
                            // Fills the current copy and removes its bookmarks before another copy
                            // is appended, which keeps bookmark lookups from reaching into the
                            // next copy.
                            ReplaceBookMarkOfBatchPrint(dataSet.Tables[0], printDic, maxPrintLine);
                            // A further copy is appended only when rows remain. With 6 rows and 3
                            // per page, the test after i = 1 is 6 < 6, which fails, so no empty
                            // third copy is made.
                            if (maxPrintLine * (i + 1) < dataSet.Tables[1].Rows.Count)
                            {
                                AddDocument(file);
                            }
                        }
                    }
                }
            }
            catch (Exception exn)
            {
                // A failure in any data set is wrapped into an OException and ends the whole
                // batch; the missing-template dialog and the preview below are then not reached.
                throw new OException("打印模块", exn, true);
            }

            // Missing templates are reported in a modal dialog before the preview opens.
            ShowTemplateError(entities);

            // If every data set was skipped, no document exists and only the error dialog, if any,
            // appears.
            if (_targetDocument != null)
            {
                richEditControl.ShowPrintPreview();
            }
        }

        /// <summary>
        /// 显示模板错误信息
        /// </summary>
        /// <param name="entities"></param>
        private void ShowTemplateError(List<ErrorInfoEntity> entities)
        {
            // With no entries nothing is shown, so a batch without missing templates goes straight
            // to the preview.
            if (entities.Count == 0)
                return;
            // The dialog is modal, owned by the main form, and disposed when it closes.
            using (ErrorInfoDialog errorDialog = new ErrorInfoDialog(entities))
            {
                errorDialog.ShowDialog(GContext.Get<IFrameUtility>().MainForm);
            }
        }

        /// <summary>
        /// 显示打印页面到预览界面
        /// </summary>
        public void ShowPrintPreview()
        {
            // Shows the control's current document without checking whether a template was loaded.
            richEditControl.ShowPrintPreview();
        }

        /// <summary>
        /// 获取打印键值对
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="startRow"></param>
        /// <param name="printLine"></param>
        /// <returns></returns>
        private Dictionary<string, string> CreatePrintDic(DataTable dataTable, int startRow, int printLine)
        {
            // Builds the keys for one page. Each cell becomes Column_offset, where offset is the
            // row's position within the page, and each row adds a No_offset entry holding offset +
            // 1 as a line number. Example: page size 3, startRow 3, columns Code and Qty over 7
            // rows gives Code_0 to Qty_2 from rows 3 to 5, with No_0 = "1" up to No_2 = "3".
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Stops at the page end or the table end, so the last page may hold fewer rows and a
            // startRow past the table yields an empty dictionary.
            for (int row = startRow; row < startRow + printLine && row < dataTable.Rows.Count; row++)
            {
                for (int col = 0; col < dataTable.Columns.Count; col++)
                {
                    var key = string.Format("{0}_{1}", dataTable.Columns[col].ColumnName, row - startRow);
                    //如果为一行，则不加行号后缀
                    if (printLine == 1)
                    {
                        // With one row per page the key is the bare column name, while the No_ key
                        // keeps its _0 suffix; ReplaceBookMarkDic also tries Column_0 bookmarks
                        // against these bare keys.
                        key = dataTable.Columns[col].ColumnName;
                    }
                    // Dictionary.Add throws on a repeated key, which ends the batch through the
                    // caller's catch.
                    result.Add(key, dataTable.Rows[row][col].ToString());
                }
                result.Add(string.Format("No_{0}", (row - startRow)), (row - startRow + 1).ToString());
            }
            return result;
        }

        /// <summary>
        /// 获取每页模板打印次数
        /// </summary>
        /// <returns></returns>
        private int GetMaxPrintLine()
        {
            // Falls back to one row per page when no PRINTLINE_ bookmark exists or its suffix is
            // not an integer; PRINTLINE_5 yields 5.
            int result = 1;
            BookmarkCollection bookMark = _targetDocument.Bookmarks;
            // If several bookmarks match, only the first one counts.
            Bookmark print = bookMark.FirstOrDefault(p => p.Name.StartsWith(CNS_PRINTLINEPREFIX));
            if (print != null)
            {
                string line = print.Name.Substring(CNS_PRINTLINEPREFIX.Length);
                int printLine;
                if (int.TryParse(line, out printLine))
                {
                    result = printLine;
                }
            }
            return result;
        }

        /// <summary>
        /// 替换书签内容
        /// </summary>
        /// <param name="table"></param>
        /// <param name="printDic"></param>
        /// <param name="printLine">打印行数</param>
        private void ReplaceBookMarkOfBatchPrint(DataTable table, Dictionary<string, string> printDic, int printLine)
        {
            BookmarkCollection bookMark = richEditControl.Document.Bookmarks;

            var tableFontBookmark = bookMark.FirstOrDefault(p => p.Name.StartsWith(CNS_TABLEFONTPREFIX));
            // The table font is the rest of a TABLEFONT_FONT_ bookmark name, with 宋体 as the
            // fallback. It is read for every page, so each template copy can set its own.
            tableFont = tableFontBookmark == null ? "宋体" : tableFontBookmark.Name.Substring(CNS_TABLEFONTPREFIX.Length);

            var tableFontBondMark = bookMark.FirstOrDefault(p => p.Name.Trim().StartsWith(CNS_TABLEFONTBOND));
            // Bold is on when any bookmark name starting with TABLEFONT_BOLD exists after
            // trimming; no value is read from that bookmark.
            _isTableFontBold = tableFontBondMark != null;
            //替换表格信息
            RealRePlaceBookMark(table, bookMark, 1);

            // Header values from row 0 of the header table are inserted first, then this page's
            // detail values. The header pass uses a fixed font; the detail pass uses the table
            // font and the bold setting.
            ReplaceBookMarkDic(printDic, bookMark, printLine);

            //操作完书签之后清空当前模板的书签
            for (int i = bookMark.Count - 1; i >= 0; i--)
            {
                // Bookmarks are removed from the end backwards, so the indexes of those not yet
                // removed stay valid. Removing all of them keeps later lookups away from this
                // copy's fields once the next copy is appended.
                _targetDocument.RemoveBookmark(bookMark[i]);
            }
        }

        /// <summary>
        /// 替换书签字典数据
        /// </summary>
        /// <param name="printDic"></param>
        /// <param name="bookMark"></param>
        /// <param name="printLine"></param>
        private void ReplaceBookMarkDic(Dictionary<string, string> printDic, BookmarkCollection bookMark, int printLine)
        {
            string valueOfBakBookMark;
            foreach (var item in bookMark)
            {
                valueOfBakBookMark = string.Empty;
                // The bookmark named _GoBack is never filled. Lookups compare against
                // default(KeyValuePair): a found entry never has a null key, so equality with
                // default means not found.
                if (item.Name != "_GoBack")
                {
                    //查找书签对应的键是否存在
                    var result = printDic.FirstOrDefault(p => p.Key == item.Name);

                    //先查找加后缀的多行打印书签
                    if (result.Equals(default(KeyValuePair<string, string>)) && printLine == 1)
                        result = printDic.FirstOrDefault(p => string.Format("{0}_0", p.Key) == item.Name);
                    //如果没有再查找多值键
                    if (result.Equals(default(KeyValuePair<string, string>)))
                    {
                        // The name is split on underscores; the first part is the data key and the
                        // other parts are tokens. For example, Amount_CHSM with a key Amount goes
                        // through the money conversion. A bookmark whose first part is not a key
                        // is left unfilled.
                        var list = item.Name.Split('_').ToList();
                        var bakResult = printDic.FirstOrDefault(p => p.Key == list[0]);
                        //如果仍找不到对应的键，则直接跳过
                        if (bakResult.Equals(default(KeyValuePair<string, string>)))
                        {
                            continue;
                        }
                        //带转换的书签，获取中文大写
                        valueOfBakBookMark = GetCHSOfBakBookMark(list, printDic);
                        // Conversion is tried first, then In10000, then BAK.
                        // GetBookMarkValueOf10000 returns the plain value even without the In10000
                        // token, so GetValueOfBakBookMark is reached only when that value is
                        // empty.
                        if (string.IsNullOrEmpty(valueOfBakBookMark))
                        {
                            //获取单位为万的书签值
                            valueOfBakBookMark = GetBookMarkValueOf10000(list, printDic);
                        }
                        if (string.IsNullOrEmpty(valueOfBakBookMark))
                        {
                            valueOfBakBookMark = GetValueOfBakBookMark(list, printDic);
                        }
                    }
                    // A direct or _0 suffix match uses the raw value only when no token path
                    // produced text; an empty value inserts nothing.
                    if (string.IsNullOrEmpty(valueOfBakBookMark) && !result.Equals(default(KeyValuePair<string, string>)))
                    {
                        valueOfBakBookMark = result.Value;
                    }
                    if (!string.IsNullOrEmpty(valueOfBakBookMark))
                    {
                        // The value is inserted at the bookmark's start position, then formatted
                        // with the table font and the bold setting.
                        richEditControl.Document.SelectBookmark(item);
                        DocumentPosition start = richEditControl.Document.Selection.Start;
                        var range = richEditControl.Document.InsertText(start, valueOfBakBookMark);
                        SetTableFontType(range);
                    }

                }
            }
        }

        /// <summary>
        /// 获取以万为单位的值
        /// </summary>
        /// <param name="list">带有后缀的书签</param>
        /// <param name="printDic">键值对字典</param>
        /// <returns></returns>
        private string GetBookMarkValueOf10000(List<string> list, Dictionary<string, string> printDic)
        {
            // Returns the raw value when it is not numeric or the In10000 token is absent, and
            // null when the key is missing. Example: 1234567 with In10000 becomes 123.4567, which
            // is passed to NumberHelper.DisplayFormat with the {0:N2} pattern.
            string valueOfBakBookMark = printDic.FirstOrDefault(p => p.Key == list[0]).Value;
            decimal valueOfDouble;
            if (decimal.TryParse(valueOfBakBookMark, out valueOfDouble))
            {
                if (list.Exists(p => p == CNS_TENTRH))
                {
                    //除以10000
                    valueOfBakBookMark = NumberHelper.DisplayFormat(valueOfDouble / 10000, NumberDisplayFormat.Number, "{0:N2}");
                }
            }
            else
            {
                return valueOfBakBookMark;
            }
            return valueOfBakBookMark;
        }

        /// <summary>
        /// 获取带有转换标记的备份书签
        /// </summary>
        /// <param name="list"></param>
        /// <param name="printDic"></param>
        /// <returns></returns>
        private string GetCHSOfBakBookMark(List<string> list, Dictionary<string, string> printDic)
        {
            string valueOfBakBookMark = string.Empty;
            //带转换的书签，获取中文大写
            string bookMarkValue = printDic.FirstOrDefault(p => p.Key == list[0]).Value;
            decimal bookMarkValueOfDouble;
            // Non-numeric values give an empty string, letting the caller fall through to the next
            // conversion.
            if (!decimal.TryParse(bookMarkValue, out bookMarkValueOfDouble))
            {
                return valueOfBakBookMark;
            }
            if (list.Exists(p => p == CNS_MONEY))
            {
                valueOfBakBookMark = GetMoneyOfCHN(bookMarkValueOfDouble);
            }
            // When both CHSM and CHSN are present, the CHSN result replaces the CHSM one because
            // it is checked second.
            if (list.Exists(p => p == CNS_AMOUNT))
            {
                valueOfBakBookMark = GetAmountOfCHN(bookMarkValueOfDouble);
            }
            return valueOfBakBookMark;
        }

        /// <summary>
        /// 获取数量的中文大写格式字符
        /// </summary>
        /// <param name="bookMarkValueOfDouble">数量值</param>
        /// <returns></returns>
        private string GetAmountOfCHN(decimal bookMarkValueOfDouble)
        {
            try
            {
                // Any failure is logged and turned into an empty string, so the caller falls back
                // to the unit or plain value instead of stopping the batch.
                return ChineseNumberHelper.DisplayNumber(bookMarkValueOfDouble);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("交易单批量打印", "获取数量的中文字符异常", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取金额的中文大写格式字符
        /// </summary>
        /// <param name="bookMarkValueOfDouble">金额值</param>
        /// <returns></returns>
        private string GetMoneyOfCHN(decimal bookMarkValueOfDouble)
        {
            try
            {
                // Uses the same fallback as GetAmountOfCHN, applied to the money format.
                return ChineseNumberHelper.DisplayMoney(bookMarkValueOfDouble);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("交易单批量打印", "获取金额的中文字符", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 从键值集合中获取带后缀的备选参数(用于替换书签)
        /// </summary>
        /// <param name="list">用于替换书签的带后缀的名字，如：Bak0_ACCESSCODE,返回值有两个元素，Bak0和ACCESSCODE，其中Bak0是替换字典中的键名，ACCESSCODE则为内置参数</param>
        /// <param name="printDic">替换书签的字典</param>
        /// <returns></returns>
        private string GetValueOfBakBookMark(List<string> list, Dictionary<string, string> printDic)
        {
            string result = string.Empty;

            #region 序号处理

            // Looks for a token that starts with BAK and is followed by an integer, as in
            // FundName_BAK1, which gives a second bookmark for the FundName value. The number
            // itself is not used; without such a token the result is empty.
            string row = list.Find(p => p.StartsWith(CNS_BAKPREFIX));
            int i;
            if (row != null && int.TryParse(row.Substring(CNS_BAKPREFIX.Length), out i))
            {
                // The value comes from the first part of the name, not from the BAK token; a
                // missing key gives an empty string rather than null.
                result = printDic.FirstOrDefault(p => p.Key == list[0]).Value;
                if (result == null)
                {
                    result = string.Empty;
                }
            }
            #endregion

            return result;
        }

        #endregion

        #region 公用方法

        /// <summary>
        /// 增加文档
        /// </summary>
        /// <param name="path"></param>
        private void AddDocument(string path)
        {
            // The first call loads the file as the control's document and installs the exception
            // handler once. Later calls add a section at the end and insert the file's content
            // after it, so each template copy starts a new section.
            if (_targetDocument == null)
            {
                richEditControl.LoadDocument(path, DocumentFormat.Rtf);
                this._targetDocument = richEditControl.Document;
                new ORichEditException(richEditControl).Install();
            }
            else
            {
                _targetDocument.InsertSection(_targetDocument.Range.End);
                // The insert position is taken from the control's document, which is the same
                // object stored in _targetDocument.
                _targetDocument.InsertDocumentContent(richEditControl.Document.Range.End, path, DocumentFormat.Rtf);
            }
        }

        /// <summary>
        /// 替换书签
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="line">打印行数</param>
        private void ReplaceBookMark(DataSet dataSet, int line)
        {
            // Fills header bookmarks from the first row of table 0 and detail bookmarks from row
            // line of table 1 (1-based), then removes every bookmark in the document.
            BookmarkCollection bookMark = richEditControl.Document.Bookmarks;

            //替换表头信息
            RealRePlaceBookMark(dataSet.Tables[0], bookMark, 1);
            //替换表格信息
            RealRePlaceBookMark(dataSet.Tables[1], bookMark, line);
            //操作完书签之后清空当前模板的书签
            for (int i = bookMark.Count - 1; i >= 0; i--) richEditControl.Document.RemoveBookmark(bookMark[i]);
        }

        /// <summary>
        /// 替换书签内容
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="line">替换行</param>
        private void RealRePlaceBookMark(DataTable table, BookmarkCollection bookMark, int line)
        {
            // Collects the values of columns whose names appear among a bookmark's
            // underscore-separated parts, so GetValueOfBakBookMark can resolve names such as
            // Code_BAK1. The dictionary persists across bookmarks and keeps the first value added
            // for each column.
            Dictionary<string, string> dic = new Dictionary<string, string>();//用于传到替换方法中，便于特殊结尾的书签进行查找替换字典
            string valueOfBakBookMark;
            foreach (var item in bookMark)
            {
                valueOfBakBookMark = string.Empty;
                if (item.Name != "_GoBack")
                {
                    //对带后缀的bookMark进行查找替换
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        if (table.Columns[i].ColumnName == item.Name)
                        {
                            // line is 1-based and must lie between 1 and the table's row count;
                            // the header pass passes 1 for the first row.
                            valueOfBakBookMark = table.Rows[line - 1][i].ToString();
                        }
                        else
                        {
                            // A column name matching any part of the split name is enough to add
                            // the column, but only a name whose first part is a collected column
                            // and that carries a BAK token yields a value.
                            var list = item.Name.Split('_').ToList();
                            if (list.Contains(table.Columns[i].ColumnName))
                            {
                                if (!dic.ContainsKey(table.Columns[i].ColumnName))
                                {
                                    dic.Add(table.Columns[i].ColumnName, table.Rows[line - 1][i].ToString());
                                }

                                valueOfBakBookMark = GetValueOfBakBookMark(list, dic);
                            }
                        }
                        // The first column that gives a non-empty value is inserted, and the scan
                        // moves on to the next bookmark; a matching column with an empty cell lets
                        // the scan continue.
                        if (!string.IsNullOrEmpty(valueOfBakBookMark))
                        {
                            richEditControl.Document.SelectBookmark(item);
                            DocumentPosition start = richEditControl.Document.Selection.Start;
                            var range = richEditControl.Document.InsertText(start, valueOfBakBookMark);
                            // Header values always use the fixed font, unlike detail values.
                            SetFontType(range);
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 设置字体类型
        /// </summary>
        /// <param name="range"></param>
        private void SetFontType(DocumentRange range)
        {
            // BeginUpdate and EndUpdate wrap the change, and BeginUpdateCharacters is paired with
            // EndUpdateCharacters so the font is applied to the range. _targetDocument must
            // already have been set by AddDocument.
            _targetDocument.BeginUpdate();
            CharacterProperties cp = _targetDocument.BeginUpdateCharacters(range);
            cp.FontName = "宋体";
            _targetDocument.EndUpdateCharacters(cp);
            _targetDocument.EndUpdate();
        }

        /// <summary>
        /// 设置表格字体类型
        /// </summary>
        /// <param name="range"></param>
        private void SetTableFontType(DocumentRange range)
        {
            _targetDocument.BeginUpdate();
            CharacterProperties cp = _targetDocument.BeginUpdateCharacters(range);
            cp.FontName = tableFont;
            // Bold is set explicitly either way, so inserted detail text is not bold unless a
            // TABLEFONT_BOLD bookmark was present, whatever the formatting around the bookmark.
            cp.Bold = _isTableFontBold;
            _targetDocument.EndUpdateCharacters(cp);
            _targetDocument.EndUpdate();
        }
        #endregion
    }

}
