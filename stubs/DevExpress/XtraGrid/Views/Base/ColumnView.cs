// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the rows of the grid control's data
// source that CustomRowFilter lets through, shown in the view's columns (a row handle is the row's
// index among the shown rows), the text of each cell (CustomColumnDisplayText), the focused and the
// selected rows, editing cells, and export to Excel through NPOI.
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
        private IList _source = new object[0];
        private List<int> _shown = new List<int>();
        private IList _rows = new object[0];
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private int _lockLayout;
        private bool _filling;
        private List<object> _previousRows = new List<object>();
        private bool _fillPending;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            DataController = new DataController(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public DataController DataController { get; private set; }

        /// <summary>Makes the view's column collection.</summary>
        protected virtual GridColumnCollection CreateColumnCollection()
        {
            return new GridColumnCollection(this);
        }

        /// <summary>The column of the focused cell, or null.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                var cell = Grid == null ? null : Grid.CurrentCell;
                return cell == null ? null : Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            }
        }

        /// <summary>Where the view is drawn: its grid control's client area.</summary>
        public System.Drawing.Rectangle ViewRect
        {
            get { return GridControl == null ? System.Drawing.Rectangle.Empty : GridControl.ClientRectangle; }
        }

        /// <summary>The type of the rows' field (object where the rows have no such field).</summary>
        internal Type GetColumnType(string fieldName)
        {
            var property = _properties.Find(fieldName, false);
            return property == null ? typeof(object) : property.PropertyType;
        }

        /// <summary>A row by its index in the data source (shown or not).</summary>
        internal object GetListSourceRow(int listSourceIndex)
        {
            return listSourceIndex >= 0 && listSourceIndex < _source.Count ? _source[listSourceIndex] : null;
        }

        /// <summary>Holds the view's repainting until EndUpdate.</summary>
        public void BeginUpdate()
        {
            _lockLayout++;
        }

        public void EndUpdate()
        {
            _lockLayout--;
            LayoutChanged();
        }

        /// <summary>Repaints the view.</summary>
        public void Invalidate()
        {
            if (Grid != null) Grid.Invalidate();
        }

        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;

        /// <summary>The cell editor open now, or null.</summary>
        public Control ActiveEditor
        {
            get { return Grid == null ? null : Grid.EditingControl; }
        }

        public void MoveLast()
        {
            if (RowCount > 0) FocusedRowHandle = RowCount - 1;
        }

        public void BeginSelection()
        {
        }

        public void EndSelection()
        {
        }

        /// <summary>Sets a row's field and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            SetValue(rowHandle, column, value);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Edits a cell as its editor does: CellValueChanging, the row's field set, CellValueChanged.</summary>
        public void EditRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetValue(rowHandle, column, value);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Sets a row's field, the value made the field's type (an empty text its default).</summary>
        private void SetValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            var property = _properties.Find(column.FieldName, false);
            if (row == null || property == null || property.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            property.SetValue(row, value == null || type.IsInstanceOfType(value) ? value
                : value is string && (string)value == "" ? Activator.CreateInstance(type) : Convert.ChangeType(value, type));
        }

        internal bool RaiseShowingEditor()
        {
            var cancel = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, cancel);
            return !cancel.Cancel;
        }

        internal void RaiseShownEditor()
        {
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        public int RowCount
        {
            get { return _rows.Count; }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>Raised when the data source was read again with another number of rows.</summary>
        public event EventHandler RowCountChanged;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;

        public int DataRowCount
        {
            get { return _rows.Count; }
        }

        public void UnselectRow(int rowHandle)
        {
            var grid = Grid;
            if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = false;
        }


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

        /// <summary>The handle of a data-source row (while the filter runs, every row is shown).</summary>
        public int GetRowHandle(int listSourceRow)
        {
            var handle = _shown.IndexOf(listSourceRow);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        /// <summary>The next shown row's handle, or a negative handle after the last.</summary>
        public int GetNextVisibleRow(int rowHandle)
        {
            return rowHandle + 1 < _rows.Count ? rowHandle + 1 : GridControl.InvalidRowHandle;
        }

        /// <summary>The handle of the row at the top of the grid's shown area.</summary>
        public int TopRowIndex
        {
            get
            {
                var grid = Grid;
                return grid == null || grid.Rows.Count == 0 ? 0 : Math.Max(grid.FirstDisplayedScrollingRowIndex, 0);
            }
            set { if (Grid != null && value >= 0 && value < Grid.Rows.Count) Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public int RowHeight
        {
            get { return Grid == null ? 22 : Grid.RowTemplate.Height; }
        }

        /// <summary>The handles of the selected rows, in order.</summary>
        public int[] GetSelectedRows()
        {
            var grid = Grid;
            if (grid == null) return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void SelectAll()
        {
            if (Grid != null) Grid.SelectAll();
        }

        public void SelectRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = true;
        }

        public void ClearSelection()
        {
            if (Grid != null) Grid.ClearSelection();
        }

        /// <summary>The grid control's data source that the view shows.</summary>
        public object DataSource
        {
            get { return GridControl == null ? null : GridControl.DataSource; }
        }

        /// <summary>Whether a handle is the auto filter row (the stand-in grid has none).</summary>
        public bool IsFilterRow(int rowHandle)
        {
            return false;
        }

        public void Focus()
        {
            if (Grid != null) Grid.Focus();
        }

        /// <summary>Shows that the view's rows are being loaded (the wait cursor over the grid).</summary>
        public void ShowLoadingPanel()
        {
            if (Grid != null) Grid.UseWaitCursor = true;
        }

        public void HideLoadingPanel()
        {
            if (Grid != null) Grid.UseWaitCursor = false;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            // A field hidden from the columns (Browsable(false)) is still read from the row.
            var property = _properties.Find(fieldName, false) ?? (row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false));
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
                    var column = Columns.NewColumn();
                    column.FieldName = property.Name;
                    column.Name = "col" + property.Name;
                    column.Caption = property.DisplayName;
                    column.View = this;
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
            _source = source == null ? new object[0] : (ListBindingHelper.GetList(source) as IList ?? new object[0]);
            _properties = source == null ? PropertyDescriptorCollection.Empty : ItemProperties(source);
            Filter();
            if (Columns.Count == 0 && _properties.Count > 0)
                PopulateColumns();
            else
                LayoutChanged();
            if (_rows.Count != previousCount && RowCountChanged != null)
                RowCountChanged(this, EventArgs.Empty);
        }

        public override void LayoutChanged()
        {
            if (_lockLayout != 0) return;
            var grid = Grid;
            if (grid != null && grid.IsCurrentCellInEditMode && grid.IsHandleCreated)
            {
                // A change made while a cell's edit is taken (a CellValueChanged handler's refresh) is
                // shown once the edit has ended (the grid edits on entering a cell, so a commit that
                // moves on starts the next cell's edit: that one's end is waited for).
                if (!_fillPending)
                {
                    _fillPending = true;
                    grid.CellEndEdit += FillAfterEdit;
                }
                return;
            }
            FillGrid();
        }

        private void FillAfterEdit(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            grid.CellEndEdit -= FillAfterEdit;
            grid.BeginInvoke(new Action(() => { _fillPending = false; LayoutChanged(); }));
        }

        /// <summary>
        /// The properties of the data source's rows: those of its item type where it is a typed list
        /// (so that a list of an interface shows the interface's properties for rows of any class).
        /// </summary>
        private static PropertyDescriptorCollection ItemProperties(object source)
        {
            var typed = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            return typed != null ? TypeDescriptor.GetProperties(typed.GetGenericArguments()[0]) : ListBindingHelper.GetListItemProperties(source);
        }

        /// <summary>Keeps the data-source rows that CustomRowFilter shows (all rows where it does not decide).</summary>
        private void Filter()
        {
            var all = Enumerable.Range(0, _source.Count).ToList();
            _shown = all;
            _rows = _source;
            if (CustomRowFilter == null) return;
            var shown = new List<int>();
            foreach (var index in all)
            {
                var args = new RowFilterEventArgs(index);
                CustomRowFilter(this, args);
                if (!args.Handled || args.Visible) shown.Add(index);
            }
            _shown = shown;
            _rows = shown.Select(i => _source[i]).ToList();
        }

        /// <summary>The text a cell shows: its value in the column's format, then as CustomColumnDisplayText has it.</summary>
        protected virtual string GetDisplayText(int rowHandle, GridColumn column, object value, string displayText)
        {
            if (CustomColumnDisplayText == null) return displayText;
            var listRow = rowHandle >= 0 && rowHandle < _shown.Count ? _shown[rowHandle] : rowHandle;
            var args = new CustomColumnDisplayTextEventArgs(rowHandle, listRow, column, value, displayText);
            CustomColumnDisplayText(this, args);
            return args.DisplayText;
        }

        /// <summary>The caption a column's header shows.</summary>
        protected virtual string GetColumnCaption(GridColumn column)
        {
            return column.Caption;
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
                        var property = _properties.Find(column.FieldName, false);
                        DataGridViewColumn gridColumn = column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit
                            ? new DataGridViewColumn(new SpinEditCell())
                            : property != null && property.PropertyType == typeof(bool)
                            ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        gridColumn.Name = column.FieldName;
                        gridColumn.Tag = column;
                        gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                        grid.Columns.Add(gridColumn);
                    }
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    var property = _properties.Find(columns[i].FieldName, false);
                    grid.Columns[i].HeaderText = GetColumnCaption(columns[i]);
                    grid.Columns[i].Width = columns[i].Width;
                    grid.Columns[i].ReadOnly = !columns[i].AllowEdit || columns[i].OptionsColumn.ReadOnly || property == null || property.IsReadOnly;
                }
                ApplyOptions(grid);
                // The rows selected before stay selected where they are still shown.
                var selected = new HashSet<object>(grid.SelectedRows.Cast<DataGridViewRow>()
                    .Where(r => r.Index < _previousRows.Count).Select(r => _previousRows[r.Index]));
                grid.Rows.Clear();
                if (columns.Count > 0)
                {
                    grid.CurrentCell = null;
                    for (int row = 0; row < _rows.Count; row++)
                    {
                        grid.Rows.Add(columns.Select(c => GetRowCellValue(row, c)).ToArray());
                    }
                }
                var shown = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Index).ToList();
                var focused = shown.Count == 0 ? GridControl.InvalidRowHandle
                    : shown.Contains(previous) ? previous : shown.Where(i => i >= previous).DefaultIfEmpty(shown[shown.Count - 1]).First();
                if (focused >= 0) grid.CurrentCell = grid.Rows[focused].Cells[0];
                _focusedRowHandle = focused;
                if (selected.Count > 0)
                {
                    grid.ClearSelection();
                    for (int row = 0; row < _rows.Count; row++)
                        if (selected.Contains(_rows[row])) grid.Rows[row].Selected = true;
                }
                // Where none of them is shown any more (the rows are new objects), the focused row is.
                if (focused >= 0 && grid.SelectedRows.Count == 0) grid.Rows[focused].Selected = true;
                _previousRows = _rows.Cast<object>().ToList();
            }
            finally
            {
                _filling = false;
            }
            OnDataChanged();
            if (previous != _focusedRowHandle && FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
        }

        /// <summary>Shows the rows again under the CustomRowFilter handlers.</summary>
        public void RefreshFilter()
        {
            Filter();
            LayoutChanged();
        }

        /// <summary>The text of a cell before GetDisplayText (and CustomColumnDisplayText): the value in the column's format.</summary>
        protected virtual string GetCellDisplayText(GridColumn column, int rowHandle, object value)
        {
            return column.DisplayFormat.GetDisplayText(value);
        }

        /// <summary>Lets a view change a cell's text after CustomColumnDisplayText.</summary>
        protected virtual string OnCellDisplayText(GridColumn column, int rowHandle, object value, string displayText)
        {
            return displayText;
        }

        /// <summary>The cell's text as the grid shows it (for the printed grid).</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            return OnCellDisplayText(column, rowHandle, value, GetDisplayText(rowHandle, column, value, GetCellDisplayText(column, rowHandle, value)));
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
            var value = GetRowCellValue(e.RowIndex, column);
            var text = GetDisplayText(e.RowIndex, column, value, GetCellDisplayText(column, e.RowIndex, value));
            e.Value = OnCellDisplayText(column, e.RowIndex, value, text);
            // A link column shows its caption in the cells that have no text of their own.
            var link = column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit;
            if (link != null && string.IsNullOrEmpty(e.Value as string))
            {
                e.Value = link.Caption;
                e.CellStyle.ForeColor = System.Drawing.Color.FromArgb(38, 120, 221);
            }
            e.FormattingApplied = true;
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            if (appearance.TextOptions.HAlignment == HorzAlignment.Default && IsNumber(value))
                appearance.TextOptions.HAlignment = HorzAlignment.Far;
            OnRowCellStyle(e.RowIndex, column, appearance);
            ApplyAppearance(appearance, e.CellStyle);
        }

        /// <summary>An edited cell's text as the column's value type (the old value when it is not one).</summary>
        internal override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var property = column == null ? null : _properties.Find(column.FieldName, false);
            if (property == null || e.Value == null || property.PropertyType == typeof(bool)) return;
            try
            {
                e.Value = Convert.ChangeType(e.Value.ToString().Replace(",", ""), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            catch (FormatException)
            {
                e.Value = GetRowCellValue(e.RowIndex, column);
            }
            e.ParsingApplied = true;
        }

        /// <summary>Writes an edited cell back to its row, raising CellValueChanging and CellValueChanged.</summary>
        internal override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var property = column == null ? null : _properties.Find(column.FieldName, false);
            var row = GetRow(e.RowIndex);
            if (property == null || row == null || property.IsReadOnly) return;
            var value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
            // Mono's grid may set an edited value without parsing it: SetValue makes it the field's type.
            SetValue(e.RowIndex, column, value);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
            OnDataChanged();
        }

        /// <summary>Called after the rows were shown again or a cell edited (the footer's summaries follow).</summary>
        internal virtual void OnDataChanged()
        {
        }

        internal override void OnCurrentCellChanged()
        {
            if (_filling || Grid == null) return;
            var cell = Grid.CurrentCell;
            // The DataGridView drops its current cell when it rebinds (its BindingContext changes as
            // the form is created); the view's focused row stays while the view has rows.
            if (cell == null && _rows.Count > 0) return;
            SetFocusedRow(cell == null ? GridControl.InvalidRowHandle : cell.RowIndex);
        }

        internal override void OnSelectionChanged()
        {
            if (!_filling && SelectionChanged != null) SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs());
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
                        cell.SetCellValue(OnCellDisplayText(columns[i], row, value, GetDisplayText(row, columns[i], value, GetCellDisplayText(columns[i], row, value))));
                }
            }
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }
}
