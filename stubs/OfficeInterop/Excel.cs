// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): an application with workbooks of
// worksheets whose ranges take 2-D value arrays, handed on to NPOI (.xls, HSSF). Each type is
// small and used only together, so they stand in one file.
using System;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        object ActiveSheet { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }

        public object ActiveSheet
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; }
        }

        public void Quit()
        {
            ActiveWorkbook = null;
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass _application;

        internal Workbooks(ApplicationClass application)
        {
            _application = application;
        }

        /// <summary>A new workbook of one empty sheet, made the active one.</summary>
        public Workbook Add(object template)
        {
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            var workbook = new Workbook(book, null);
            _application.ActiveWorkbook = workbook;
            return workbook;
        }

        /// <summary>The workbook of an .xls file, made the active one.</summary>
        public Workbook Open(string filename, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            IWorkbook book;
            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                book = WorkbookFactory.Create(stream);
            var workbook = new Workbook(book, filename);
            _application.ActiveWorkbook = workbook;
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly IWorkbook _book;
        private string _path;

        internal Workbook(IWorkbook book, string path)
        {
            _book = book;
            _path = path;
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; private set; }

        public object ActiveSheet
        {
            get { return Worksheets.get_Item(_book.ActiveSheetIndex + 1); }
        }

        public void Save()
        {
            using (var stream = new FileStream(_path, FileMode.Create, FileAccess.Write))
                _book.Write(stream);
        }

        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            _path = (string)filename;
            Save();
        }
    }

    public class Sheets
    {
        private readonly IWorkbook _book;

        internal Sheets(IWorkbook book)
        {
            _book = book;
        }

        /// <summary>The sheet at a 1-based index.</summary>
        public object get_Item(object index)
        {
            return new Worksheet(_book.GetSheetAt(Convert.ToInt32(index) - 1));
        }
    }

    public class Worksheet
    {
        private readonly ISheet _sheet;

        internal Worksheet(ISheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>The cells from one A1 reference to another.</summary>
        public Range get_Range(object cell1, object cell2)
        {
            return new Range(_sheet, new CellReference((string)cell1));
        }

        /// <summary>The sheet's used cells: a range from A1 that reaches the sheet's last row and column.</summary>
        public Range UsedRange
        {
            get { return new Range(_sheet, new CellReference(0, 0)); }
        }
    }

    public class Range
    {
        private readonly ISheet _sheet;
        private readonly CellReference _topLeft;

        internal Range(ISheet sheet, CellReference topLeft)
        {
            _sheet = sheet;
            _topLeft = topLeft;
        }

        /// <summary>Writes a 2-D array of values from the range's top-left cell, as text or numbers.</summary>
        public void set_Value(object rangeValueDataType, object value)
        {
            var values = value as object[,];
            if (values == null) return;
            for (int r = 0; r < values.GetLength(0); r++)
            {
                var row = _sheet.GetRow(_topLeft.Row + r) ?? _sheet.CreateRow(_topLeft.Row + r);
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    var cell = row.GetCell(_topLeft.Col + c) ?? row.CreateCell(_topLeft.Col + c);
                    var v = values[r, c];
                    if (v is double || v is int || v is decimal) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(v == null ? "" : v.ToString());
                }
            }
        }

        /// <summary>Empties the cells from the range's top-left cell to the sheet's last row and column; a row left without cells goes.</summary>
        public void ClearContents()
        {
            for (int r = _sheet.LastRowNum; r >= _topLeft.Row; r--)
            {
                var row = _sheet.GetRow(r);
                if (row == null) continue;
                foreach (var cell in row.Cells.Where(c => c.ColumnIndex >= _topLeft.Col).ToList()) row.RemoveCell(cell);
                if (row.Cells.Count == 0) _sheet.RemoveRow(row);
            }
        }
    }
}
