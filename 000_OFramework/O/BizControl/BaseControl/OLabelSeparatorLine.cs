using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A caption followed by a line that runs to the right edge (a section heading).</summary>
    public class OLabelSeparatorLine : OUserControl
    {
        private string _labelText = "";
        private bool _isLineVisible = true;

        public SkinType SkinType { get; set; }
        public LineType LineStyle { get; set; }
        /// <summary>The line's thickness (Width) and its distance from the top (Height).</summary>
        public Size LineSize { get; set; }
        public int LineLabelInterval { get; set; }
        public int LineInterval { get; set; }
        public int LabelInterval { get; set; }

        public string LabelText
        {
            get { return _labelText; }
            set { _labelText = value ?? ""; Invalidate(); }
        }

        public bool IsLineVisible
        {
            get { return _isLineVisible; }
            set { _isLineVisible = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var size = TextRenderer.MeasureText(e.Graphics, _labelText, Font);
            TextRenderer.DrawText(e.Graphics, _labelText, Font, new Point(LabelInterval, (Height - size.Height) / 2), ForeColor);
            if (!_isLineVisible) return;
            int x = LabelInterval + size.Width + LineLabelInterval;
            using (var pen = new Pen(Color.FromArgb(221, 221, 221), System.Math.Max(1, LineSize.Width)))
                e.Graphics.DrawLine(pen, x, Height / 2, Width - LineInterval, Height / 2);
        }
    }
}
