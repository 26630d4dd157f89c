using System.Drawing;
using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control.</summary>
    public class OGridControl : GridControl
    {
        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }

        /// <summary>The colour of the line under the grid, drawn while IsDrawBottomLine.</summary>
        public Color BottomLineColor { get; set; }

        /// <summary>The colour of the line under the column headers.</summary>
        public Color HeaderLineColor { get; set; }

        public bool IsDrawBottomLine { get; set; }
    }
}
