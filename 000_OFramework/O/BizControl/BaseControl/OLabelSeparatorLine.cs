using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A caption followed by a line, heading a group of fields.</summary>
    public class OLabelSeparatorLine : Control
    {
        private bool _isLineVisible = true;

        public OLabelSeparatorLine()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public string LabelText
        {
            get { return Text; }
            set { Text = value; Invalidate(); }
        }

        public bool IsLineVisible
        {
            get { return _isLineVisible; }
            set { _isLineVisible = value; Invalidate(); }
        }

        public int LabelInterval { get; set; }
        public int LineInterval { get; set; }
        public int LineLabelInterval { get; set; }
        public Size LineSize { get; set; }
        public LineType LineStyle { get; set; }
        public SkinType SkinType { get; set; }
        public OUserControl.UserctrlBackColorEnums BackColorStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var size = TextRenderer.MeasureText(e.Graphics, Text ?? "", Font);
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, new Point(LabelInterval, (Height - size.Height) / 2), ForeColor);
            if (!_isLineVisible) return;
            int x = LabelInterval + size.Width + LineLabelInterval;
            using (var pen = new Pen(Color.FromArgb(221, 221, 221), System.Math.Max(1, LineSize.Width)))
                e.Graphics.DrawLine(pen, x, Height / 2, Width - LineInterval, Height / 2);
        }
    }
}
