// Stand-in for DevExpress.XtraTreeList.TreeList: a UserControl hosting a DataGridView (virtual mode)
// that shows the records of DataSource as a tree. Each record becomes a node; a record whose
// ParentFieldName value equals another record's KeyFieldName value is that record's child, the
// others are roots. The grid shows the visible nodes of expanded parents, a check box before the
// cells when OptionsView.ShowCheckBoxes, and each column's FieldName property of the node's record.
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
    public class TreeList : UserControl, ISupportInitialize
    {
        private const int IndentWidth = 16;
        private readonly DataGridView _grid;
        private readonly List<TreeListNode> _rows = new List<TreeListNode>();
        private DataGridViewCheckBoxColumn _checkColumn;
        private object _dataSource;
        private int _lockLayout;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsView = new TreeListOptionsView();
            RepositoryItems = new RepositoryItemCollection();
            KeyFieldName = "";
            ParentFieldName = "";
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                AutoGenerateColumns = false
            };
            _grid.CellValueNeeded += Grid_CellValueNeeded;
            _grid.CellFormatting += Grid_CellFormatting;
            _grid.CellPainting += Grid_CellPainting;
            _grid.CellMouseClick += Grid_CellMouseClick;
            _grid.DoubleClick += (s, e) => OnDoubleClick(e);
            _grid.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(_grid);
        }

        public TreeListColumnCollection Columns { get; private set; }
        /// <summary>The root nodes.</summary>
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int FixedLineWidth { get; set; }
        /// <summary>Whether a disabled list is drawn greyed (the DataGridView always is).</summary>
        public bool UseDisabledStatePainter { get; set; }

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

        /// <summary>The node of the grid's current row; setting it makes that node's row current and selected.</summary>
        public TreeListNode FocusedNode
        {
            get
            {
                var row = _grid.CurrentCell == null ? -1 : _grid.CurrentCell.RowIndex;
                return row >= 0 && row < _rows.Count ? _rows[row] : null;
            }
            set
            {
                int row = value == null ? -1 : _rows.IndexOf(value);
                if (row < 0 || _grid.Columns.Count == 0) return;
                _grid.CurrentCell = _grid.Rows[row].Cells[FirstDisplayedColumnIndex()];
                _grid.ClearSelection();
                _grid.Rows[row].Selected = true;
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
            return node == null ? null : node.Record;
        }

        /// <summary>Unchecks every node.</summary>
        public void UncheckAll()
        {
            foreach (var node in AllNodes()) node.SetState(false, node.Expanded);
            _grid.Invalidate();
        }

        public void ExpandAll()
        {
            foreach (var node in AllNodes()) node.SetState(node.Checked, true);
            LayoutNodes();
        }

        /// <summary>
        /// Builds the nodes from the data source again. A record that was shown before keeps its
        /// node's check and expand state, focus and selection.
        /// </summary>
        public void RefreshDataSource()
        {
            if ((_checkColumn != null) != OptionsView.ShowCheckBoxes) LayoutColumns();
            var old = new Dictionary<object, TreeListNode>(ReferenceEqualityComparer.Instance);
            foreach (var n in AllNodes()) old[n.Record] = n;
            var focused = FocusedNode == null ? null : FocusedNode.Record;
            var selected = new HashSet<object>(Selection.Select(n => n.Record), ReferenceEqualityComparer.Instance);

            Nodes.Clear();
            var records = (_dataSource as IEnumerable ?? new object[0]).Cast<object>().Where(r => r != null).ToList();
            var nodes = new List<TreeListNode>();
            var byKey = new Dictionary<string, TreeListNode>();
            foreach (var record in records)
            {
                var node = new TreeListNode(this, null, record, nodes.Count);
                TreeListNode before;
                if (old.TryGetValue(record, out before)) node.SetState(before.Checked, before.Expanded);
                nodes.Add(node);
                var key = FieldText(record, KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            foreach (var node in nodes)
            {
                TreeListNode parent;
                var parentKey = FieldText(node.Record, ParentFieldName);
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsAncestor(node, parent))
                {
                    node.SetParent(parent);
                    parent.Nodes.Add(node);
                }
                else
                {
                    Nodes.Add(node);
                }
            }
            LayoutNodes();

            var focusedNode = nodes.FirstOrDefault(n => ReferenceEquals(n.Record, focused));
            if (focusedNode != null) FocusedNode = focusedNode;
            _grid.ClearSelection();
            for (int i = 0; i < _rows.Count; i++)
                if (selected.Contains(_rows[i].Record)) _grid.Rows[i].Selected = true;
        }

        public void BeginInit()
        {
            _lockLayout++;
        }

        public void EndInit()
        {
            _lockLayout--;
            LayoutColumns();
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

        /// <summary>
        /// The image a cell shows before its text, and the text; the list's own cells show none.
        /// </summary>
        protected virtual Image GetCellImage(TreeListNode node, TreeListColumn column, ref string text)
        {
            return null;
        }

        internal void InvalidateNode(TreeListNode node)
        {
            int row = _rows.IndexOf(node);
            if (row >= 0) _grid.InvalidateRow(row);
        }

        /// <summary>Shows the visible nodes of expanded parents again.</summary>
        internal void LayoutNodes()
        {
            var focused = FocusedNode;
            _rows.Clear();
            AddRows(Nodes);
            _grid.RowCount = 0;
            _grid.RowCount = _rows.Count;
            if (focused != null && _rows.Contains(focused)) FocusedNode = focused;
            _grid.Invalidate();
        }

        /// <summary>Makes the grid's columns again from the visible columns, in VisibleIndex order.</summary>
        internal void LayoutColumns()
        {
            if (_lockLayout > 0) return;
            _grid.Columns.Clear();
            _checkColumn = null;
            if (OptionsView.ShowCheckBoxes)
            {
                _checkColumn = new DataGridViewCheckBoxColumn { Width = 24, HeaderText = "", Frozen = true, Resizable = DataGridViewTriState.False };
                _grid.Columns.Add(_checkColumn);
            }
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var gridColumn = new DataGridViewTextBoxColumn
                {
                    HeaderText = column.Caption,
                    Width = Math.Max(column.Width, column.MinWidth),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = column
                };
                _grid.Columns.Add(gridColumn);
                if (column.Fixed == FixedStyle.Left) gridColumn.Frozen = true;
            }
            _grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            LayoutNodes();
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

        private int FirstDisplayedColumnIndex()
        {
            return _checkColumn != null && _grid.Columns.Count > 1 ? 1 : 0;
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (var p = candidate; p != null; p = p.ParentNode)
                if (p == node) return true;
            return false;
        }

        private static PropertyDescriptor Property(object record, string fieldName)
        {
            return string.IsNullOrEmpty(fieldName) ? null : TypeDescriptor.GetProperties(record).Find(fieldName, false);
        }

        private static string FieldText(object record, string fieldName)
        {
            var property = Property(record, fieldName);
            if (property == null) return null;
            var value = property.GetValue(record);
            return value == null ? null : value.ToString();
        }

        private TreeListNode NodeAt(int row)
        {
            return row >= 0 && row < _rows.Count ? _rows[row] : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            if (node == null) return;
            var gridColumn = _grid.Columns[e.ColumnIndex];
            if (gridColumn == _checkColumn)
            {
                e.Value = node.Checked;
                return;
            }
            var column = gridColumn.Tag as TreeListColumn;
            var property = column == null ? null : Property(node.Record, column.FieldName);
            var value = property == null ? null : property.GetValue(node.Record);
            e.Value = value == null ? "" : value.ToString();
        }

        private CustomDrawNodeCellEventArgs CellArgs(TreeListNode node, TreeListColumn column, string text)
        {
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            var args = new CustomDrawNodeCellEventArgs(node, column, text, appearance);
            if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, args);
            return args;
        }

        private string Indent(TreeListNode node, int columnIndex)
        {
            if (columnIndex != FirstDisplayedColumnIndex()) return "";
            var glyph = node.HasChildren ? (node.Expanded ? "− " : "+ ") : "  ";
            return new string(' ', node.Level * 3) + glyph;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            var column = e.ColumnIndex < 0 ? null : _grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (node == null || column == null) return;
            var args = CellArgs(node, column, e.Value == null ? "" : e.Value.ToString());
            if (args.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (args.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.Appearance.Font != null) e.CellStyle.Font = args.Appearance.Font;
            e.Value = Indent(node, e.ColumnIndex) + args.CellText;
            e.FormattingApplied = true;
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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
            if (column == null) return;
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

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var node = NodeAt(e.RowIndex);
            if (node == null || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            if (_grid.Columns[e.ColumnIndex] == _checkColumn)
            {
                node.Checked = !node.Checked;
                return;
            }
            if (node.HasChildren && e.ColumnIndex == FirstDisplayedColumnIndex() && e.X < (node.Level + 1) * IndentWidth)
                node.Expanded = !node.Expanded;
        }

        private sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();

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
