using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control.</summary>
    public class OGridControl : GridControl
    {
        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }
    }
}
