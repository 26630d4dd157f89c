using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control: F5 in it asks its owner to reload the data (RefreshData).</summary>
    public class OGridControl : GridControl
    {
        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }

        /// <summary>The lines drawn over and beside the column headers and under the rows.</summary>
        public bool IsDrawHeaderLine { get; set; }
        public bool IsDrawHeaderLine2 { get; set; }
        public bool IsDrawBottomLine { get; set; }
        public Color HeaderLineColor { get; set; }
        public Color HeaderLineColor2 { get; set; }
        public Color BottomLineColor { get; set; }

        /// <summary>Raised when the user asks for the grid's data again (F5).</summary>
        public event EventHandler<EventArgs> RefreshData;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5 && RefreshData != null)
            {
                RefreshData(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
