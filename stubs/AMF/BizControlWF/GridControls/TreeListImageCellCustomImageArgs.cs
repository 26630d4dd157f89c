// Stand-in for AMF.BizControlWF.GridControls.TreeListImageCellCustomImageArgs (AMF host framework):
// asks for the image of an image cell of an OTreeList (Image, or a skin image by ImageEnum).
using System;
using System.Drawing;
using AMF.ThemeWF.Skin;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace AMF.BizControlWF.GridControls
{
    public class TreeListImageCellCustomImageArgs : EventArgs
    {
        private OSkinManager.ImageSetEnum _imageEnum;

        public TreeListImageCellCustomImageArgs(TreeListNode node, TreeListColumn column)
        {
            Node = node;
            Column = column;
            ImageIsNullShowDisPlay = true;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public Image Image { get; set; }
        /// <summary>Whether a cell with no image shows its text.</summary>
        public bool ImageIsNullShowDisPlay { get; set; }

        public OSkinManager.ImageSetEnum ImageEnum
        {
            get { return _imageEnum; }
            set
            {
                _imageEnum = value;
                Image = OSkinManager.ImagePools.GetImage(value);
            }
        }
    }
}
