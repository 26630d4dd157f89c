using System.Drawing;
using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control.</summary>
    public class OGridControl : GridControl
    {
        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }

        /// <summary>The colour of a line along the grid's bottom edge; Transparent (the only one set in the tree) for none.</summary>
        public Color BottomLineColor { get; set; }
    }
}
