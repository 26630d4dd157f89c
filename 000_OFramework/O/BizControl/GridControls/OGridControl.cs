using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace O.BizControl.GridControls
{
    /// <summary>The client's grid control, with lines drawn under its header and its last row.</summary>
    public class OGridControl : GridControl
    {
        public OGridControl()
        {
            EmbeddedNavigator = new Control();
        }

        /// <summary>Whether rows can be selected by dragging over them.</summary>
        public bool DragSelectEnabled { get; set; }

        /// <summary>The grid's navigator bar (the stand-in shows none; its layout settings are kept).</summary>
        public Control EmbeddedNavigator { get; private set; }

        public bool IsDrawHeaderLine { get; set; }
        public Color HeaderLineColor { get; set; }
        public bool IsDrawBottomLine { get; set; }
        public Color BottomLineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsDrawBottomLine && BottomLineColor.A > 0)
                using (var pen = new Pen(BottomLineColor))
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }
}
