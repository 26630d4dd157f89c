// Stand-in for AMF.BizControlWF.GridControls.OTreeList (AMF host framework): a tree list whose
// columns take caption, width, pinning and editor from the records' Tree* attributes, whose image
// cells ask TreeListImageCellCustomImage for their image, and which shows a loading panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace AMF.BizControlWF.GridControls
{
    public class OTreeList : TreeList
    {
        private Label _loading;

        public event EventHandler<TreeListImageCellCustomImageArgs> TreeListImageCellCustomImage;

        public string TreeListName { get; set; }
        public int FixedLineWidth { get; set; }
        public bool NodeDoubleClick { get; set; }
        public bool NodeDoubleClickExpaned { get; set; }
        public bool RestoreNodeData { get; set; }
        public bool SetFocusedNoded { get; set; }

        protected override void OnColumnPopulated(TreeListColumn column, PropertyDescriptor property)
        {
            var browsable = property.Attributes[typeof(TreeBrowsableAttribute)] as TreeBrowsableAttribute;
            if (browsable != null) column.Visible = browsable.Browsable;
            var width = property.Attributes[typeof(TreeColumnWidthAttribute)] as TreeColumnWidthAttribute;
            if (width != null) column.Width = width.Width;
            var fixedStyle = property.Attributes[typeof(TreeColumnFixedStyleAttribute)] as TreeColumnFixedStyleAttribute;
            if (fixedStyle != null) column.Fixed = fixedStyle.FixedStyle;
            var sorted = property.Attributes[typeof(TreeColumnSortedAttribute)] as TreeColumnSortedAttribute;
            column.AllowSort = sorted == null || sorted.Sorted;
            column.ImageCell = property.Attributes[typeof(TreeCellCustomImageAttribute)] != null;
            var editor = property.Attributes[typeof(TreeColumnEditorAttribute)] as TreeColumnEditorAttribute;
            if (editor != null && editor.Editable)
            {
                column.AllowEdit = true;
                if (editor.EditorType != null) column.ColumnEdit = (RepositoryItem)Activator.CreateInstance(editor.EditorType);
            }
        }

        protected override Image GetCellImage(TreeListNode node, TreeListColumn column)
        {
            var args = new TreeListImageCellCustomImageArgs(node, column);
            if (TreeListImageCellCustomImage != null) TreeListImageCellCustomImage(this, args);
            return args.Image;
        }

        public void ShowLoadingPanel()
        {
            if (_loading == null)
            {
                _loading = new Label { Text = "加载中...", AutoSize = false, Size = new Size(120, 30), TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
                Controls.Add(_loading);
            }
            _loading.Location = new Point((Width - _loading.Width) / 2, (Height - _loading.Height) / 2);
            _loading.Visible = true;
            _loading.BringToFront();
        }

        public void HideLoadingPanel()
        {
            if (_loading != null) _loading.Visible = false;
        }
    }
}
