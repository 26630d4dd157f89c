using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A label with an optional border, BorderWidth pixels on each side.</summary>
    public class OLabel : Label
    {
        private LblBorderColorEnum _borderColorStyle;
        private Padding _borderWidth;
        private LblForeColorEnum _foreColorStyle;

        /// <summary>The text's colour: label_m_m marks a field that must be filled (red).</summary>
        public LblForeColorEnum ForeColorStyle
        {
            get { return _foreColorStyle; }
            set
            {
                _foreColorStyle = value;
                ForeColor = value == LblForeColorEnum.label_m_m ? Color.Red : Color.FromArgb(51, 51, 51);
            }
        }

        public LblBorderColorEnum BorderColorStyle
        {
            get { return _borderColorStyle; }
            set { _borderColorStyle = value; Invalidate(); }
        }

        public Padding BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderColorStyle == LblBorderColorEnum.None) return;
            using (var brush = new SolidBrush(Color.FromArgb(204, 204, 204)))
            {
                e.Graphics.FillRectangle(brush, 0, 0, Width, _borderWidth.Top);
                e.Graphics.FillRectangle(brush, 0, Height - _borderWidth.Bottom, Width, _borderWidth.Bottom);
                e.Graphics.FillRectangle(brush, 0, 0, _borderWidth.Left, Height);
                e.Graphics.FillRectangle(brush, Width - _borderWidth.Right, 0, _borderWidth.Right, Height);
            }
        }
    }
}
