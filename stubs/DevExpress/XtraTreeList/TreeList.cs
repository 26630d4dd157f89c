// Stand-in for DevExpress.XtraTreeList.TreeList (DevExpress): a UserControl hosting a DataGridView
// that shows the records of DataSource, one node each (a node's Id is the record's index), in
// Columns. An editable column's cell edit raises ShowingEditor (cancelable) and
// CustomNodeCellEditForEditing (a combo editor lists its items), then CellValueChanging, the
// record's property is set, and CellValueChanged.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly DataGridView _grid;
        private readonly ToolTipController _toolTip;
        private IList _records = new object[0];
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;
        private object _dataSource;
        private bool _filling;
        private TreeListNode _focusedNode;
        private DataGridViewCell _parsed;

        public TreeList()
        {
            Columns = new System.Collections.Generic.List<TreeListColumn>();
            Nodes = new TreeListNodes();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsFilter = new TreeListOptionsFilter();
            KeyFieldName = "";
            ParentFieldName = "";
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            _toolTip = new ToolTipController(_grid);
            _grid.CurrentCellChanged += (s, e) => OnCurrentCellChanged();
            _grid.CellBeginEdit += OnCellBeginEdit;
            _grid.CellParsing += OnCellParsing;
            _grid.CellValueChanged += OnCellValueChanged;
            _grid.CellFormatting += OnCellFormatting;
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.CellClick += (s, e) => OnClick(e);
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && IsEditable(ColumnAt(e.ColumnIndex))) _grid.BeginEdit(true); };
            _grid.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            Controls.Add(_grid);
        }

        public System.Collections.Generic.List<TreeListColumn> Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsFilter OptionsFilter { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public bool UseDisabledStatePainter { get; set; }

        /// <summary>The height of the column headers.</summary>
        public int ColumnPanelRowHeight
        {
            get { return _grid.ColumnHeadersHeight; }
        }

        public event NodeEventHandler AfterFocusNode;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEditForEditing;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return _focusedNode; }
            set
            {
                if (value != null && value.Id < _grid.Rows.Count && _grid.Columns.Count > 0)
                {
                    var column = _grid.CurrentCell != null ? _grid.CurrentCell.ColumnIndex : FirstVisibleColumn();
                    _grid.CurrentCell = _grid.Rows[value.Id].Cells[column];
                }
                SetFocusedNode(value);
            }
        }

        public TreeListColumn FocusedColumn
        {
            get { return _grid.CurrentCell == null ? null : ColumnAt(_grid.CurrentCell.ColumnIndex); }
            set
            {
                int index = Columns.IndexOf(value);
                if (index >= 0 && _grid.CurrentCell != null) _grid.CurrentCell = _grid.Rows[_grid.CurrentCell.RowIndex].Cells[GridIndexOf(value)];
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node != null && node.Id >= 0 && node.Id < _records.Count ? _records[node.Id] : null;
        }

        public TreeListNode FindNodeByID(int id)
        {
            return Nodes.FirstOrDefault(n => n.Id == id);
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = _grid.HitTest(point.X, point.Y);
            var info = new TreeListHitInfo { HitInfoType = HitInfoType.None };
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitInfoType = HitInfoType.Cell;
                info.Column = ColumnAt(hit.ColumnIndex);
                info.Node = FindNodeByID(hit.RowIndex);
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitInfoType = HitInfoType.Column;
                info.Column = ColumnAt(hit.ColumnIndex);
            }
            return info;
        }

        public ToolTipController GetToolTipController()
        {
            return _toolTip;
        }

        /// <summary>Reads the data source again and shows its records, keeping the focused node where it can.</summary>
        public void RefreshDataSource()
        {
            _records = _dataSource == null ? new object[0] : (ListBindingHelper.GetList(_dataSource) as IList ?? new object[0]);
            _properties = _dataSource == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(_dataSource);
            if (Columns.Count == 0) PopulateColumns();
            Fill();
        }

        /// <summary>One column for each browsable property of the records.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor property in _properties)
            {
                if (!property.IsBrowsable) continue;
                var column = new TreeListColumn { FieldName = property.Name, Caption = property.DisplayName, VisibleIndex = Columns.Count };
                OnColumnPopulated(column, property);
                Columns.Add(column);
            }
        }

        /// <summary>Called for each column that PopulateColumns makes, before it is added.</summary>
        protected virtual void OnColumnPopulated(TreeListColumn column, PropertyDescriptor property)
        {
        }

        /// <summary>Lets a subclass give an image cell its image (null for none).</summary>
        protected virtual Image GetCellImage(TreeListNode node, TreeListColumn column)
        {
            return null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Fill()
        {
            int focused = _focusedNode == null ? 0 : _focusedNode.Id;
            _filling = true;
            try
            {
                var columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                foreach (var column in columns)
                {
                    DataGridViewColumn gridColumn = column.ImageCell
                        ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Normal }
                        : new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.FieldName;
                    gridColumn.HeaderText = column.Caption;
                    gridColumn.Width = column.Width;
                    gridColumn.Tag = column;
                    gridColumn.ReadOnly = !IsEditable(column);
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.Frozen = column.Fixed == FixedStyle.Left;
                    _grid.Columns.Add(gridColumn);
                }
                Nodes.Clear();
                for (int i = 0; i < _records.Count; i++)
                {
                    var node = new TreeListNode(this, i);
                    Nodes.Add(node);
                    var values = columns.Select(c => c.ImageCell ? (object)GetCellImage(node, c) : GetValue(_records[i], c.FieldName)).ToArray();
                    _grid.Rows.Add(values);
                }
            }
            finally
            {
                _filling = false;
            }
            if (_focusedNode != null)
                FocusedNode = Nodes.Count == 0 ? null : Nodes[Math.Min(focused, Nodes.Count - 1)];
        }

        private bool IsEditable(TreeListColumn column)
        {
            return column != null && column.AllowEdit;
        }

        private object GetValue(object record, string field)
        {
            var property = _properties.Find(field, false);
            return record == null || property == null ? null : property.GetValue(record);
        }

        private TreeListColumn ColumnAt(int gridIndex)
        {
            return gridIndex >= 0 && gridIndex < _grid.Columns.Count ? _grid.Columns[gridIndex].Tag as TreeListColumn : null;
        }

        private int GridIndexOf(TreeListColumn column)
        {
            for (int i = 0; i < _grid.Columns.Count; i++)
                if (_grid.Columns[i].Tag == column) return i;
            return 0;
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < _grid.Columns.Count; i++)
                if (_grid.Columns[i].Visible) return i;
            return 0;
        }

        private void OnCurrentCellChanged()
        {
            if (_filling) return;
            var cell = _grid.CurrentCell;
            SetFocusedNode(cell == null ? null : FindNodeByID(cell.RowIndex));
        }

        private void SetFocusedNode(TreeListNode node)
        {
            if (node == _focusedNode || (node != null && _focusedNode != null && node.Id == _focusedNode.Id && Nodes.Contains(_focusedNode))) return;
            _focusedNode = node;
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(node));
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _records.Count) return;
            var column = ColumnAt(e.ColumnIndex);
            if (column != null && column.ImageCell) e.Value = GetCellImage(FindNodeByID(e.RowIndex), column);
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            var cancel = new CancelEventArgs(!IsEditable(column));
            if (!cancel.Cancel && ShowingEditor != null) ShowingEditor(this, cancel);
            if (cancel.Cancel)
            {
                e.Cancel = true;
                return;
            }
            var args = new GetCustomNodeCellEditEventArgs(FindNodeByID(e.RowIndex), column, column.ColumnEdit);
            if (CustomNodeCellEditForEditing != null) CustomNodeCellEditForEditing(this, args);
            var items = ComboItems(args.RepositoryItem);
            if (items != null)
            {
                var combo = new DataGridViewComboBoxCell { FlatStyle = FlatStyle.Flat };
                foreach (var item in items) combo.Items.Add(item);
                var value = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (value != null && !combo.Items.Contains(value)) combo.Items.Add(value);
                combo.Value = value;
                _grid.Rows[e.RowIndex].Cells[e.ColumnIndex] = combo;
            }
        }

        private static IList ComboItems(RepositoryItem item)
        {
            var combo = item as RepositoryItemComboBox;
            if (combo != null) return combo.Items;
            var checkedCombo = item as RepositoryItemCheckedComboBoxEdit;
            return checkedCombo != null ? checkedCombo.Items : null;
        }

        private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var node = FindNodeByID(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (node == null || column == null) return;
            SetNodeValue(node, column, e.Value);
            e.Value = GetValue(GetDataRecordByNode(node), column.FieldName);
            e.ParsingApplied = true;
            _parsed = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            BeginInvoke(new Action(Fill));
        }

        /// <summary>An edited value that the grid set without parsing it (Mono's grid does so): edited as OnCellParsing does.</summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            bool parsed = ReferenceEquals(cell, _parsed);
            _parsed = null;
            var node = FindNodeByID(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (parsed || node == null || column == null || column.ImageCell) return;
            SetNodeValue(node, column, cell.Value);
            BeginInvoke(new Action(Fill));
        }

        /// <summary>Edits a node's cell as the editor does: CellValueChanging, the record's property set, CellValueChanged.</summary>
        public void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
        {
            var args = new CellValueChangedEventArgs(node, column, value);
            if (CellValueChanging != null) CellValueChanging(this, args);
            var property = _properties.Find(column.FieldName, false);
            var record = GetDataRecordByNode(node);
            if (property != null && !property.IsReadOnly && record != null)
                property.SetValue(record, value == null || property.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, property.PropertyType));
            if (CellValueChanged != null) CellValueChanged(this, args);
        }
    }
}
