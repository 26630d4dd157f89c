using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The client's tree list: check helpers, a loading state, and image cells. A cell is an image
    /// cell when its column is an image column or the property it shows carries TreeCellCustomImage
    /// (on the record's class or an interface of it); TreeListImageCellCustomImage gives its image and text.
    /// </summary>
    public class OTreeList : TreeList
    {
        /// <summary>The name the list's layout is kept under.</summary>
        public string TreeListName { get; set; }

        public event EventHandler<TreeListImageCellCustomImageArgs> TreeListImageCellCustomImage;

        /// <summary>Greys the list and shows the wait cursor while data loads.</summary>
        public void ShowLoadingPanel()
        {
            Grid.Enabled = false;
            Cursor = Cursors.WaitCursor;
        }

        public void HideLoadingPanel()
        {
            Grid.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>Unchecks every node.</summary>
        public void ClearNodeDataChecked()
        {
            UncheckAll();
        }

        /// <summary>The checked nodes, at every level, parents first.</summary>
        public List<TreeListNode> GetAllCheckedNodes()
        {
            return AllNodes().Where(n => n.Checked).ToList();
        }

        protected override Image GetCellImage(TreeListNode node, TreeListColumn column, ref string text)
        {
            var imageColumn = column as OTreeListColumn;
            var record = GetDataRecordByNode(node);
            if (record == null || TreeListImageCellCustomImage == null) return null;
            if ((imageColumn == null || !imageColumn.IsCustomImageColumn) && !HasImageAttribute(record.GetType(), column.FieldName)) return null;
            var args = new TreeListImageCellCustomImageArgs(node, column, text);
            TreeListImageCellCustomImage(this, args);
            var image = args.Image ?? OSkinManager.ImageAdapter.GetImageByEnums(args.ImageEnum);
            text = args.DisplayText ?? "";
            if (image == null && args.ImageIsNullShowDisPlay) return null;
            return image ?? new Bitmap(1, 1);
        }

        private static bool HasImageAttribute(Type type, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            return new[] { type }.Concat(type.GetInterfaces())
                .Select(t => t.GetProperty(fieldName))
                .Any(p => p != null && p.IsDefined(typeof(TreeCellCustomImageAttribute), true));
        }
    }
}
