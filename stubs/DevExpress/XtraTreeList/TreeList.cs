// Stand-in for DevExpress.XtraTreeList.TreeList (DevExpress): a UserControl hosting a DataGridView
// that shows the records of DataSource, one node each (a node's Id is the record's index), in
// Columns. A record whose ParentFieldName value equals another record's KeyFieldName value is that
// record's child node, the others are roots (Nodes); the grid shows the visible nodes of expanded
// parents, and a check box before the cells when OptionsView.ShowCheckBoxes. An editable column's
// cell edit raises ShowingEditor (cancelable) and CustomNodeCellEditForEditing (a combo editor
// lists its items), then CellValueChanging, the record's property is set, and CellValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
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
    /// <summary>
    /// Hosts a WinForms DataGridView that shows the nodes as rows, where DevExpress's TreeList
    /// draws its own cells; the tree shows only as indented text with a + or − glyph. Column
    /// settings, Columns itself and OptionsView.ShowCheckBoxes reach the grid only when a Fill
    /// (from RefreshDataSource, setting DataSource, or a committed edit) runs LayoutColumns, while
    /// DevExpress updates the view as soon as they change.
    /// </summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        private const int IndentWidth = 16;
        private readonly DataGridView _grid;
        private readonly ToolTipController _toolTip;
        private readonly List<TreeListNode> _rows = new List<TreeListNode>();
        private IList _records = new object[0];
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;
        private object _dataSource;
        private bool _filling;
        private bool _committing;
        private bool _hierarchy;
        private TreeListNode _focusedNode;
        private DataGridViewCell _parsed;
        private DataGridViewCheckBoxColumn _checkColumn;
        private List<object> _layout = new List<object>();

        public TreeList()
        {
            Columns = new System.Collections.Generic.List<TreeListColumn>();
            Nodes = new TreeListNodes();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsFilter = new TreeListOptionsFilter();
            RepositoryItems = new RepositoryItemCollection();
            KeyFieldName = "";
            ParentFieldName = "";
            // MultiSelect is fixed false and OptionsSelection is not read, so at most one row is
            // selected here, while DevExpress selects several nodes where
            // OptionsSelection.MultiSelect is set.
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
            _grid.CellPainting += OnCellPainting;
            _grid.CellMouseClick += OnCellMouseClick;
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.CellClick += (s, e) => OnClick(e);
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && IsEditable(ColumnAt(e.ColumnIndex))) _grid.BeginEdit(true); };
            _grid.DoubleClick += (s, e) => OnDoubleClick(e);
            _grid.MouseDown += (s, e) => OnMouseDown(e);
            _grid.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            Controls.Add(_grid);
        }

        /// <summary>
        /// A plain List, so adding, removing or reordering columns raises nothing here, unlike
        /// DevExpress's TreeListColumnCollection, whose changes the tree list shows at once.
        /// </summary>
        public System.Collections.Generic.List<TreeListColumn> Columns { get; private set; }
        /// <summary>The root nodes.</summary>
        public TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// Of these options only OptionsView.ShowCheckBoxes is read here; OptionsBehavior,
        /// OptionsSelection, OptionsPrint and OptionsFilter have no effect, while in DevExpress
        /// they govern editing, selection, printing and filtering.
        /// </summary>
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsFilter OptionsFilter { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int FixedLineWidth { get; set; }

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
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;

        /// <summary>The DataGridView that shows the nodes.</summary>
        protected DataGridView Grid
        {
            get { return _grid; }
        }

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
                int row = RowOf(value);
                if (row >= 0 && _grid.Columns.Count > 0)
                {
                    var column = _grid.CurrentCell != null ? _grid.CurrentCell.ColumnIndex : FirstVisibleColumn();
                    _grid.CurrentCell = _grid.Rows[row].Cells[column];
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

        /// <summary>The nodes of the selected rows.</summary>
        public IList<TreeListNode> Selection
        {
            get
            {
                return _grid.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < _rows.Count)
                    .OrderBy(r => r.Index).Select(r => _rows[r.Index]).ToList();
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node != null && node.Id >= 0 && node.Id < _records.Count ? _records[node.Id] : null;
        }

        public TreeListNode FindNodeByID(int id)
        {
            return AllNodes().FirstOrDefault(n => n.Id == id);
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = _grid.HitTest(point.X, point.Y);
            var info = new TreeListHitInfo { HitInfoType = HitInfoType.None };
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitInfoType = HitInfoType.Cell;
                info.Column = ColumnAt(hit.ColumnIndex);
                info.Node = NodeAt(hit.RowIndex);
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

        /// <summary>Unchecks every node.</summary>
        public void UncheckAll()
        {
            foreach (var node in AllNodes()) node.SetState(false, node.Expanded);
            FillRows();
        }

        public void ExpandAll()
        {
            foreach (var node in AllNodes()) node.SetState(node.Checked, true);
            FillRows();
        }

        /// <summary>
        /// Reads the data source again and shows its records, keeping the focused node where it can;
        /// a record shown before keeps its node's check and expand state. Called while the grid commits
        /// an edit (a CellValueChanged handler), the rows are shown again once the commit has ended.
        /// </summary>
        public void RefreshDataSource()
        {
            _records = _dataSource == null ? new object[0] : (ListBindingHelper.GetList(_dataSource) as IList ?? new object[0]);
            _properties = _dataSource == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(_dataSource);
            if (Columns.Count == 0) PopulateColumns();
            if (_committing) return;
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

        /// <summary>
        /// Lets a subclass give a text cell an image drawn before its text, and the text (null: the
        /// cell is drawn as it is).
        /// </summary>
        protected virtual Image GetCellImage(TreeListNode node, TreeListColumn column, ref string text)
        {
            return null;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so each property set during initialization,
        /// DataSource above all, acts at once; in DevExpress they bracket initialization so that
        /// the tree list updates once it ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Every node, parents before their children.</summary>
        protected IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                yield return node;
                foreach (var child in node.Nodes.Reverse()) stack.Push(child);
            }
        }

        internal void InvalidateNode(TreeListNode node)
        {
            int row = RowOf(node);
            if (row < 0) return;
            if (_checkColumn != null)
            {
                _filling = true;
                try
                {
                    _grid.Rows[row].Cells[_checkColumn.Index].Value = node.Checked;
                }
                finally
                {
                    _filling = false;
                }
            }
            _grid.InvalidateRow(row);
        }

        /// <summary>Shows the visible nodes of expanded parents again.</summary>
        internal void LayoutNodes()
        {
            FillRows();
        }

        private void Fill()
        {
            var old = new Dictionary<object, TreeListNode>(ReferenceComparer.Instance);
            foreach (var n in AllNodes()) old[RecordOf(n)] = n;
            int focused = _focusedNode == null ? 0 : _focusedNode.Id;
            object focusedRecord = _focusedNode == null ? null : RecordOf(_focusedNode);
            _filling = true;
            try
            {
                Nodes.Clear();
                var nodes = new List<TreeListNode>();
                var byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < _records.Count; i++)
                {
                    var node = new TreeListNode(this, i) { Record = _records[i] };
                    TreeListNode before;
                    if (_records[i] != null && old.TryGetValue(_records[i], out before)) node.SetState(before.Checked, before.Expanded);
                    nodes.Add(node);
                    var key = FieldText(_records[i], KeyFieldName);
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                }
                _hierarchy = false;
                foreach (var node in nodes)
                {
                    TreeListNode parent;
                    var parentKey = FieldText(node.Record, ParentFieldName);
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsAncestor(node, parent))
                    {
                        node.SetParent(parent);
                        parent.Nodes.Add(node);
                        _hierarchy = true;
                    }
                    else
                    {
                        Nodes.Add(node);
                    }
                }
                LayoutColumns();
            }
            finally
            {
                _filling = false;
            }
            FillRows();
            if (_focusedNode == null) return;
            TreeListNode refocus = null;
            if (_hierarchy) refocus = AllNodes().FirstOrDefault(n => ReferenceEquals(n.Record, focusedRecord));
            if (refocus == null && _rows.Count > 0) refocus = _rows[Math.Min(RowOfId(focused), _rows.Count - 1)];
            FocusedNode = refocus;
        }

        /// <summary>Makes the grid's columns again when the visible columns changed.</summary>
        private void LayoutColumns()
        {
            var columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var layout = new List<object> { OptionsView.ShowCheckBoxes };
            foreach (var c in columns) layout.AddRange(new object[] { c, c.ImageCell, c.Caption, c.Width, IsEditable(c), c.Fixed });
            if (layout.SequenceEqual(_layout)) return;
            _layout = layout;
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            _checkColumn = null;
            if (OptionsView.ShowCheckBoxes)
            {
                _checkColumn = new DataGridViewCheckBoxColumn { Width = 24, HeaderText = "", Frozen = true, ReadOnly = true, Resizable = DataGridViewTriState.False };
                _grid.Columns.Add(_checkColumn);
            }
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
                // AllowSort is not read and no column ever sorts here, while DevExpress sorts the
                // nodes on a header click where the column allows it.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // FixedStyle.Right pins nothing here; only Left freezes a column at the grid's
                // left edge, while DevExpress keeps a Right column at the right edge.
                gridColumn.Frozen = column.Fixed == FixedStyle.Left;
                _grid.Columns.Add(gridColumn);
            }
        }

        /// <summary>Shows the visible nodes of expanded parents, in the grid's rows.</summary>
        private void FillRows()
        {
            var focused = _focusedNode;
            bool wasFilling = _filling;
            _filling = true;
            try
            {
                _rows.Clear();
                AddRows(Nodes);
                _grid.Rows.Clear();
                var columns = _grid.Columns.Cast<DataGridViewColumn>().ToList();
                foreach (var node in _rows)
                {
                    var values = columns.Select(c =>
                    {
                        if (c == _checkColumn) return (object)node.Checked;
                        var column = (TreeListColumn)c.Tag;
                        return column.ImageCell ? (object)GetCellImage(node, column) : GetValue(node.Record, column.FieldName);
                    }).ToArray();
                    _grid.Rows.Add(values);
                }
            }
            finally
            {
                _filling = wasFilling;
            }
            if (!wasFilling && focused != null && RowOf(focused) >= 0) FocusedNode = focused;
        }

        private void AddRows(TreeListNodes nodes)
        {
            foreach (var node in nodes)
            {
                if (!node.Visible) continue;
                _rows.Add(node);
                if (node.Expanded) AddRows(node.Nodes);
            }
        }

        private object RecordOf(TreeListNode node)
        {
            return node.Record ?? GetDataRecordByNode(node) ?? node;
        }

        private int RowOf(TreeListNode node)
        {
            return node == null ? -1 : _rows.IndexOf(node);
        }

        private int RowOfId(int id)
        {
            int row = _rows.FindIndex(n => n.Id == id);
            return row < 0 ? id : row;
        }

        private TreeListNode NodeAt(int row)
        {
            return row >= 0 && row < _rows.Count ? _rows[row] : null;
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (var p = candidate; p != null; p = p.ParentNode)
                if (p == node) return true;
            return false;
        }

        private static string FieldText(object record, string fieldName)
        {
            if (record == null || string.IsNullOrEmpty(fieldName)) return null;
            var property = TypeDescriptor.GetProperties(record).Find(fieldName, false);
            var value = property == null ? null : property.GetValue(record);
            return value == null ? null : value.ToString();
        }

        private bool IsEditable(TreeListColumn column)
        {
            // Only the column's AllowEdit counts here; OptionsColumn.AllowEdit and OptionsBehavior
            // are not read, while in DevExpress a cell is editable only where both
            // OptionsBehavior.Editable and the column's OptionsColumn.AllowEdit allow it.
            return column != null && column.AllowEdit;
        }

        private object GetValue(object record, string field)
        {
            var property = PropertyOf(record, field);
            return record == null || property == null ? null : property.GetValue(record);
        }

        /// <summary>The records' property of the field; a record of another class than the list's has its own.</summary>
        private PropertyDescriptor PropertyOf(object record, string field)
        {
            var property = _properties.Find(field, false);
            if (record != null && property != null && !property.ComponentType.IsInstanceOfType(record))
                property = TypeDescriptor.GetProperties(record).Find(field, false);
            return property;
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
                if (_grid.Columns[i].Visible && _grid.Columns[i] != _checkColumn) return i;
            return 0;
        }

        private void OnCurrentCellChanged()
        {
            if (_filling) return;
            var cell = _grid.CurrentCell;
            SetFocusedNode(cell == null ? null : NodeAt(cell.RowIndex));
        }

        private void SetFocusedNode(TreeListNode node)
        {
            if (node == _focusedNode || (node != null && _focusedNode != null && node.Id == _focusedNode.Id && AllNodes().Contains(_focusedNode))) return;
            _focusedNode = node;
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(node));
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (node == null || column == null) return;
            if (column.ImageCell)
            {
                e.Value = GetCellImage(node, column);
                return;
            }
            bool indent = _hierarchy && e.ColumnIndex == FirstVisibleColumn();
            if (CustomDrawNodeCell == null && !indent) return;
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            var args = new CustomDrawNodeCellEventArgs(node, column, e.Value == null ? "" : e.Value.ToString(), appearance);
            // Handled is never read, and this runs while the grid formats the value rather than
            // while it paints, so a handler can change only the text, colors and font, not draw
            // the cell; DevExpress skips its own drawing of a cell whose handler sets Handled.
            if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, args);
            if (args.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (args.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.Appearance.Font != null) e.CellStyle.Font = args.Appearance.Font;
            e.Value = (indent ? Indent(node) : "") + args.CellText;
            e.FormattingApplied = true;
        }

        private static string Indent(TreeListNode node)
        {
            var glyph = node.HasChildren ? (node.Expanded ? "− " : "+ ") : "  ";
            return new string(' ', node.Level * 3) + glyph;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            if (node == null || e.ColumnIndex < 0) return;
            var gridColumn = _grid.Columns[e.ColumnIndex];
            if (gridColumn == _checkColumn)
            {
                var args = new CustomDrawNodeCheckBoxEventArgs(node);
                if (CustomDrawNodeCheckBox != null) CustomDrawNodeCheckBox(this, args);
                if (args.Handled)
                {
                    PaintCellBackground(e);
                    e.Handled = true;
                }
                return;
            }
            var column = gridColumn.Tag as TreeListColumn;
            if (column == null || column.ImageCell) return;
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            var image = GetCellImage(node, column, ref text);
            if (image == null) return;
            PaintCellBackground(e);
            var bounds = e.CellBounds;
            e.Graphics.DrawImage(image, bounds.Left + 2, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
            var textBounds = new Rectangle(bounds.Left + image.Width + 4, bounds.Top, Math.Max(0, bounds.Width - image.Width - 4), bounds.Height);
            bool selected = _grid.Rows[e.RowIndex].Selected;
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, textBounds,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void PaintCellBackground(DataGridViewCellPaintingEventArgs e)
        {
            bool selected = _grid.Rows[e.RowIndex].Selected;
            using (var brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
        }

        /// <summary>A click on a check box checks or unchecks its node; one on a parent's glyph expands or collapses it.</summary>
        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            if (node == null || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            if (_grid.Columns[e.ColumnIndex] == _checkColumn)
            {
                node.Checked = !node.Checked;
                return;
            }
            if (_hierarchy && node.HasChildren && e.ColumnIndex == FirstVisibleColumn() && e.X < (node.Level + 1) * IndentWidth)
                node.Expanded = !node.Expanded;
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
            var args = new GetCustomNodeCellEditEventArgs(NodeAt(e.RowIndex), column, column.ColumnEdit);
            if (CustomNodeCellEditForEditing != null) CustomNodeCellEditForEditing(this, args);
            // Only a combo box or checked combo box editor has an effect here, giving the cell a
            // drop-down list for one choice (a checked combo box shows no check boxes); any other
            // repository item leaves the grid's text box, while DevExpress opens the editor that
            // was given.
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
            var node = NodeAt(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (node == null || column == null) return;
            Commit(node, column, e.Value);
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
            var node = NodeAt(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (parsed || node == null || column == null || column.ImageCell) return;
            Commit(node, column, cell.Value);
            BeginInvoke(new Action(Fill));
        }

        /// <summary>Takes the grid's edited value; the rows are shown again after the commit (its caller queues Fill).</summary>
        private void Commit(TreeListNode node, TreeListColumn column, object value)
        {
            _committing = true;
            try
            {
                SetNodeValue(node, column, value);
            }
            finally
            {
                _committing = false;
            }
        }

        /// <summary>Edits a node's cell as the editor does: CellValueChanging, the record's property set, CellValueChanged.</summary>
        public void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
        {
            var args = new CellValueChangedEventArgs(node, column, value);
            if (CellValueChanging != null) CellValueChanging(this, args);
            var record = GetDataRecordByNode(node);
            var property = PropertyOf(record, column.FieldName);
            if (property != null && !property.IsReadOnly && record != null)
                property.SetValue(record, value == null || property.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, property.PropertyType));
            if (CellValueChanged != null) CellValueChanged(this, args);
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
