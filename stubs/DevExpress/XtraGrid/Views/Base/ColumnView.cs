// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the rows of the grid control's data
// source shown in the view's columns (a row handle is the row's index in the data source), the
// focused row, and export to Excel through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        private IList _rows = new object[0];
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private int _lockLayout;
        private bool _filling;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        public int RowCount
        {
            get { return _rows.Count; }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>Raised when the data source was read again with another number of rows.</summary>
        public event EventHandler RowCountChanged;

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                var grid = Grid;
                if (grid != null && value >= 0 && value < grid.Rows.Count && grid.Columns.Count > 0)
                    grid.CurrentCell = grid.Rows[value].Cells[0];
                else
                    SetFocusedRow(value);
            }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            var property = _properties.Find(fieldName, false);
            return row == null || property == null ? null : property.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        /// <summary>One visible column for each browsable property of the data source's rows.</summary>
        public void PopulateColumns()
        {
            _lockLayout++;
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor property in _properties)
                {
                    if (!property.IsBrowsable) continue;
                    var column = new GridColumn { FieldName = property.Name, Name = "col" + property.Name, Caption = property.DisplayName, View = this };
                    column.VisibleIndex = Columns.Count;
                    OnColumnPopulated(column, property);
                    Columns.Add(column);
                }
            }
            finally
            {
                _lockLayout--;
            }
            LayoutChanged();
        }

        /// <summary>Called for each column that PopulateColumns makes, before it is added.</summary>
        protected virtual void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
        }

        public override void BeginInit()
        {
            _lockLayout++;
        }

        public override void EndInit()
        {
            _lockLayout--;
            LayoutChanged();
        }

        public override void RefreshData()
        {
            var source = GridControl == null ? null : GridControl.DataSource;
            var previousCount = _rows.Count;
            _rows = source == null ? new object[0] : (ListBindingHelper.GetList(source) as IList ?? new object[0]);
            _properties = source == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(source);
            if (Columns.Count == 0 && _properties.Count > 0)
                PopulateColumns();
            else
                LayoutChanged();
            if (_rows.Count != previousCount && RowCountChanged != null)
                RowCountChanged(this, EventArgs.Empty);
        }

        public override void LayoutChanged()
        {
            if (_lockLayout == 0) FillGrid();
        }

        /// <summary>The shown columns, left to right.</summary>
        protected internal List<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>Sets the grid's columns and options, and one grid row for each data row.</summary>
        private void FillGrid()
        {
            var grid = Grid;
            if (grid == null) return;
            var previous = _focusedRowHandle;
            _filling = true;
            try
            {
                var columns = VisibleColumns();
                if (!grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).SequenceEqual(columns))
                {
                    grid.Rows.Clear();
                    grid.Columns.Clear();
                    foreach (var column in columns)
                    {
                        grid.Columns.Add(new DataGridViewTextBoxColumn
                        {
                            Name = column.FieldName,
                            Tag = column,
                            SortMode = DataGridViewColumnSortMode.NotSortable
                        });
                    }
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    grid.Columns[i].HeaderText = columns[i].Caption;
                    grid.Columns[i].Width = columns[i].Width;
                }
                ApplyOptions(grid);
                grid.Rows.Clear();
                if (columns.Count > 0)
                {
                    for (int row = 0; row < _rows.Count; row++)
                        grid.Rows.Add(columns.Select(c => GetRowCellValue(row, c)).ToArray());
                }
                var focused = grid.Rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(previous, 0), grid.Rows.Count - 1);
                if (focused >= 0) grid.CurrentCell = grid.Rows[focused].Cells[0];
                _focusedRowHandle = focused;
            }
            finally
            {
                _filling = false;
            }
            if (previous != _focusedRowHandle && FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
        }

        /// <summary>Sets the view's options on the grid.</summary>
        internal virtual void ApplyOptions(DataGridView grid)
        {
        }

        /// <summary>Lets a handler restyle a cell before it is shown.</summary>
        internal virtual void OnRowCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
        }

        internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var column = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            var value = e.Value;
            e.Value = column.DisplayFormat.GetDisplayText(value);
            e.FormattingApplied = true;
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            if (appearance.TextOptions.HAlignment == HorzAlignment.Default && IsNumber(value))
                appearance.TextOptions.HAlignment = HorzAlignment.Far;
            OnRowCellStyle(e.RowIndex, column, appearance);
            ApplyAppearance(appearance, e.CellStyle);
        }

        internal override void OnCurrentCellChanged()
        {
            if (_filling || Grid == null) return;
            var cell = Grid.CurrentCell;
            SetFocusedRow(cell == null ? GridControl.InvalidRowHandle : cell.RowIndex);
        }

        private void SetFocusedRow(int rowHandle)
        {
            if (rowHandle == _focusedRowHandle) return;
            var previous = _focusedRowHandle;
            _focusedRowHandle = rowHandle;
            if (FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, rowHandle));
        }

        internal static void ApplyAppearance(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Font != null) style.Font = appearance.Font;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }

        internal static AppearanceObject AppearanceOf(DataGridViewCellStyle style)
        {
            var appearance = new AppearanceObject { Font = style.Font, ForeColor = style.ForeColor, BackColor = style.BackColor };
            switch (style.Alignment)
            {
                case DataGridViewContentAlignment.MiddleLeft: appearance.TextOptions.HAlignment = HorzAlignment.Near; break;
                case DataGridViewContentAlignment.MiddleCenter: appearance.TextOptions.HAlignment = HorzAlignment.Center; break;
                case DataGridViewContentAlignment.MiddleRight: appearance.TextOptions.HAlignment = HorzAlignment.Far; break;
            }
            return appearance;
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long || value is short || value is byte;
        }

        /// <summary>Writes the shown columns and all rows to an Excel 97-2003 (.xls) file.</summary>
        public void ExportToXls(string filePath)
        {
            Export(new HSSFWorkbook(), filePath, true, true);
        }

        /// <summary>Writes the shown columns and all rows to an Excel 2007 (.xlsx) file.</summary>
        public void ExportToXlsx(string filePath)
        {
            Export(new XSSFWorkbook(), filePath, true, true);
        }

        /// <summary>The same, with the values (numbers as numbers) or the shown text, and the grid lines or not.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            Export(new HSSFWorkbook(), filePath, options.TextExportMode == DevExpress.XtraPrinting.TextExportMode.Value, options.ShowGridLines);
        }

        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            Export(new XSSFWorkbook(), filePath, options.TextExportMode == DevExpress.XtraPrinting.TextExportMode.Value, options.ShowGridLines);
        }

        /// <summary>A header row of captions, then one row a data row: numbers as numbers (with values), the rest as shown text.</summary>
        private void Export(IWorkbook book, string filePath, bool values, bool showGridLines)
        {
            var columns = VisibleColumns();
            var sheet = book.CreateSheet("Sheet1");
            sheet.DisplayGridlines = showGridLines;
            var header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
                header.CreateCell(i).SetCellValue(columns[i].Caption);
            for (int row = 0; row < _rows.Count; row++)
            {
                var line = sheet.CreateRow(row + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    var value = GetRowCellValue(row, columns[i]);
                    var cell = line.CreateCell(i);
                    if (values && IsNumber(value))
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(columns[i].DisplayFormat.GetDisplayText(value));
                }
            }
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }
}
