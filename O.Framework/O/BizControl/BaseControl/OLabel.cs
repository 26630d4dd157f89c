using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A label with an optional border, BorderWidth pixels on each side; font tags in its text are not shown.</summary>
    public class OLabel : Label
    {
        private LblBorderColorEnum _borderColorStyle;
        private LblForeColorEnum _foreColorStyle;

        /// <summary>The skin's text colour (None keeps ForeColor; label_m_m marks a field that must be filled, red).</summary>
        public LblForeColorEnum ForeColorStyle
        {
            get { return _foreColorStyle; }
            set
            {
                _foreColorStyle = value;
                switch (value)
                {
                    case LblForeColorEnum.完成: ForeColor = O.Common.Skin.OSkinManager.ColorAdapter.信息提示_完成_字体; break;
                    case LblForeColorEnum.错误:
                    case LblForeColorEnum.label_m_m:
                    case LblForeColorEnum.重要提示文字:
                    case LblForeColorEnum.Backcolor_AB554E: ForeColor = O.Common.Skin.OSkinManager.ColorAdapter.信息提示_错误_字体; break;
                    case LblForeColorEnum.None: break;
                    default: ForeColor = O.Common.Skin.OSkinManager.ColorAdapter.字体_常规; break;
                }
            }
        }
        private Padding _borderWidth;

        /// <summary>The text colour while the label is disabled.</summary>
        public Color DisableColor { get; set; }

        public LblBorderColorEnum BorderColorStyle
        {
            get { return _borderColorStyle; }
            set { _borderColorStyle = value; Invalidate(); }
        }

        /// <summary>The skin colour of the text while the label is disabled.</summary>
        public LblForeColorEnum DisableColorStyle { get; set; }

        public Padding BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Text.IndexOf("<font", System.StringComparison.OrdinalIgnoreCase) < 0)
            {
                base.OnPaint(e);
            }
            else
            {
                // Text marked up with <font color=...> tags is shown without them.
                var plain = System.Text.RegularExpressions.Regex.Replace(Text, "<[^>]*>", "");
                TextRenderer.DrawText(e.Graphics, plain, Font, ClientRectangle, Enabled || DisableColor.IsEmpty ? ForeColor : DisableColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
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
