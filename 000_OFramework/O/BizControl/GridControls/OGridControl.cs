using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control.</summary>
    public class OGridControl : GridControl
    {
        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }

        /// <summary>Whether a line is drawn under the header and under the last row, and their colours.</summary>
        public bool IsDrawHeaderLine { get; set; }
        public bool IsDrawBottomLine { get; set; }
        public System.Drawing.Color HeaderLineColor { get; set; }
        public System.Drawing.Color BottomLineColor { get; set; }
    }
}
