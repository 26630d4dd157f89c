// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the rows of the grid control's data
// source shown in the view's columns, the focused and selected rows, and export to Excel through
// NPOI. A row handle is the row's place among the rows the view shows: all the data source's
// rows, less those a CustomRowFilter handler hides (GetRowHandle turns a data source index into
// a handle).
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
        private List<int> _shown = new List<int>();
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
            get { return _shown.Count; }
        }

        /// <summary>The grid control's data source that the view shows.</summary>
        public object DataSource
        {
            get { return GridControl == null ? null : GridControl.DataSource; }
        }

        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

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
            return rowHandle >= 0 && rowHandle < _shown.Count ? _rows[_shown[rowHandle]] : null;
        }

        /// <summary>The handle of the data source's row at listSourceRow; InvalidRowHandle when it is not shown.</summary>
        public int GetRowHandle(int listSourceRow)
        {
            int handle = _shown.IndexOf(listSourceRow);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        /// <summary>The handles of the selected rows; the focused row when none is selected.</summary>
        public int[] GetSelectedRows()
        {
            var grid = Grid;
            if (grid != null && grid.SelectedRows.Count > 0)
                return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return _focusedRowHandle >= 0 ? new[] { _focusedRowHandle } : new int[0];
        }

        public void SelectRow(int rowHandle)
        {
            var grid = Grid;
            if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = true;
        }

        public void ClearSelection()
        {
            if (Grid != null) Grid.ClearSelection();
        }

        /// <summary>Whether a handle is the auto filter row (the stand-in grid has none).</summary>
        public bool IsFilterRow(int rowHandle)
        {
            return false;
        }

        /// <summary>The stand-in grid shows no loading panel.</summary>
        public void HideLoadingPanel()
        {
        }

        public void Focus()
        {
            if (Grid != null) Grid.Focus();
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
                    var column = new GridColumn { FieldName = property.Name, Name = "col" + property.Name, Caption = property.DisplayName };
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
            _rows = source == null ? new object[0] : (ListBindingHelper.GetList(source) as IList ?? new object[0]);
            _properties = source == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(source);
            FilterRows();
            if (Columns.Count == 0 && _properties.Count > 0)
                PopulateColumns();
            else
                LayoutChanged();
        }

        public override void LayoutChanged()
        {
            if (_lockLayout == 0) FillGrid();
        }

        /// <summary>
        /// The rows to show: each data source row that no CustomRowFilter handler hides. While the
        /// handlers run, a row's handle is its data source index.
        /// </summary>
        private void FilterRows()
        {
            _shown = Enumerable.Range(0, _rows.Count).ToList();
            if (CustomRowFilter == null) return;
            var shown = new List<int>();
            foreach (var index in _shown)
            {
                var args = new RowFilterEventArgs(index);
                CustomRowFilter(this, args);
                if (!args.Handled || args.Visible) shown.Add(index);
            }
            _shown = shown;
        }

        /// <summary>The shown columns, left to right.</summary>
        protected List<GridColumn> VisibleColumns()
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
                    for (int row = 0; row < _shown.Count; row++)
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

        /// <summary>Lets a handler change the text a cell shows.</summary>
        protected virtual void OnCustomColumnDisplayText(CustomColumnDisplayTextEventArgs e)
        {
            if (CustomColumnDisplayText != null) CustomColumnDisplayText(this, e);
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
            var display = new CustomColumnDisplayTextEventArgs(e.RowIndex, column, value, column.DisplayFormat.GetDisplayText(value));
            OnCustomColumnDisplayText(display);
            e.Value = display.DisplayText;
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
            Export(new HSSFWorkbook(), filePath);
        }

        /// <summary>Writes the shown columns and all rows to an Excel 2007 (.xlsx) file.</summary>
        public void ExportToXlsx(string filePath)
        {
            Export(new XSSFWorkbook(), filePath);
        }

        /// <summary>A header row of captions, then one row a data row: numbers as numbers, the rest as shown text.</summary>
        private void Export(IWorkbook book, string filePath)
        {
            var columns = VisibleColumns();
            var sheet = book.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
                header.CreateCell(i).SetCellValue(columns[i].Caption);
            for (int row = 0; row < _shown.Count; row++)
            {
                var line = sheet.CreateRow(row + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    var value = GetRowCellValue(row, columns[i]);
                    var cell = line.CreateCell(i);
                    if (IsNumber(value))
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
