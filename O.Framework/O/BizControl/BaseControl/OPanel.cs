/*
 * Gives a WinForms panel a background chosen by style and an optional grey one-pixel frame.
 * Setting BackColorStyle writes BackColor at once. Setting BorderColorStyle only stores the value
 * and repaints, because the frame exists only in OnPaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A panel with the skin's background and an optional one-pixel border.</summary>
    public class OPanel : Panel
    {
        private PnlBackColorEnum _backColorStyle;
        private PnlBorderColorEnum _borderColorStyle;

        public PnlBackColorEnum BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                // Values not listed leave BackColor as it was; they do not reset it.
                switch (value)
                {
                    case PnlBackColorEnum.Toolbar:
                    case PnlBackColorEnum.Panel背景I:
                    case PnlBackColorEnum.Color3:
                    case PnlBackColorEnum.UCBackColor:
                    case PnlBackColorEnum.窗体背景:
                    case PnlBackColorEnum.FUNC:
                    case PnlBackColorEnum.Middle:
                        BackColor = Color.FromArgb(245, 246, 248);
                        break;
                    case PnlBackColorEnum.Backcolor_FFDB7E:
                        BackColor = Color.FromArgb(0xFF, 0xDB, 0x7E);
                        break;
                }
            }
        }

        public PnlBorderColorEnum BorderColorStyle
        {
            get { return _borderColorStyle; }
            set
            {
                _borderColorStyle = value;
                // Without this, a changed border style would show only after some unrelated
                // repaint.
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The frame is drawn after base.OnPaint, so it lies over the background.
            if (_borderColorStyle == PnlBorderColorEnum.Border || _borderColorStyle == PnlBorderColorEnum.MidLight)
            {
                using (var pen = new Pen(Color.FromArgb(204, 204, 204)))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
