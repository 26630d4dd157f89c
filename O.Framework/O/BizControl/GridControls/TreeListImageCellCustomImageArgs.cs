using System;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// An image cell of an OTreeList about to be shown: the handler sets the image (or the skin image
    /// by ImageEnum) and the text shown after it.
    /// </summary>
    public class TreeListImageCellCustomImageArgs : EventArgs
    {
        public TreeListImageCellCustomImageArgs(TreeListNode node, TreeListColumn column, string displayText)
        {
            Node = node;
            Column = column;
            DisplayText = displayText;
            ImageIsNullShowDisPlay = true;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public Image Image { get; set; }
        public OSkinManager.ImageSetEnum ImageEnum { get; set; }
        public string DisplayText { get; set; }
        /// <summary>Whether the cell shows its text when it has no image.</summary>
        public bool ImageIsNullShowDisPlay { get; set; }
    }
}
