using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control, with lines drawn under its header and its last row; F5 in it asks its owner to reload the data (RefreshData).</summary>
    public class OGridControl : GridControl
    {
        private bool _dragSelectEnabled;

        /// <summary>Whether rows can be selected by dragging over them (several rows at once).</summary>
        public bool DragSelectEnabled
        {
            get { return _dragSelectEnabled; }
            set
            {
                _dragSelectEnabled = value;
                var view = MainView as GridView;
                if (view != null) view.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>The main view as the client's grid view.</summary>
        public OGridView OMainView
        {
            get { return MainView as OGridView; }
        }

        /// <summary>Whether a line is drawn under the header (in HeaderLineColor) and under the grid (in BottomLineColor; Transparent for none).</summary>
        public bool IsDrawHeaderLine { get; set; }
        public bool IsDrawBottomLine { get; set; }
        public Color HeaderLineColor { get; set; }
        public Color BottomLineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsDrawBottomLine && BottomLineColor.A > 0)
                using (var pen = new Pen(BottomLineColor))
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }

        /// <summary>Whether lines fading out are drawn at both ends of the header (in HeaderLineColor2).</summary>
        public bool IsDrawHeaderLine2 { get; set; }
        public Color HeaderLineColor2 { get; set; }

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
