/*
 * Paints a caption and a grey horizontal line after it, both centred vertically, with every
 * measure recomputed on each paint. The caption starts LabelInterval pixels in, and the line
 * starts LineLabelInterval pixels after the measured text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A caption with a line after it, between groups of fields: LabelInterval pixels before the
    /// caption, LineLabelInterval between it and the line, which is LineSize wide (LineStyle dashes it).
    /// </summary>
    public class OLabelSeparatorLine : OUserControl
    {
        private string _labelText = "";

        public OLabelSeparatorLine()
        {
            // ResizeRedraw repaints on every resize, so a line sized by the control's width
            // follows it.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            IsLineVisible = true;
        }

        public string LabelText
        {
            get { return _labelText; }
            // A null caption is kept as "", and Invalidate repaints with the new text.
            set { _labelText = value ?? ""; Invalidate(); }
        }

        public bool IsLineVisible { get; set; }
        public int LabelInterval { get; set; }
        public int LineInterval { get; set; }
        public int LineLabelInterval { get; set; }
        public Size LineSize { get; set; }
        public LineType LineStyle { get; set; }
        public SkinType SkinType { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var textSize = TextRenderer.MeasureText(_labelText, Font);
            // A control 24 high with text 17 high puts the text's top at 3.
            var top = (Height - textSize.Height) / 2;
            TextRenderer.DrawText(e.Graphics, _labelText, Font, new Point(LabelInterval, top), ForeColor);
            if (!IsLineVisible) return;
            var x = LabelInterval + textSize.Width + LineLabelInterval;
            // A LineSize.Width of 0 stretches the line: Width 300, LabelInterval 4, text 60,
            // LineLabelInterval 6 gives x 70, and LineInterval 10 leaves a width of 220.
            var width = LineSize.Width > 0 ? LineSize.Width : Width - x - LineInterval;
            using (var pen = new Pen(Color.FromArgb(204, 204, 204), System.Math.Max(1, LineSize.Height)))
            {
                var name = LineStyle.ToString();
                // Dash styles are chosen by the enum member's name; any other name leaves the line
                // solid.
                if (name.StartsWith("Dash") || name == "短横") pen.DashStyle = DashStyle.Dash;
                else if (name == "Dotted") pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, x, Height / 2, x + width, Height / 2);
            }
        }
    }
}
