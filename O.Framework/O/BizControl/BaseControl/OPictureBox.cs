using System.Drawing;
using System.Windows.Forms;
using O.Common.Skin;

namespace O.BizControl.BaseControl
{
    /// <summary>A picture box showing one of the skin's images, on a skin background.</summary>
    public class OPictureBox : PictureBox
    {
        private PictureBoxBackColorStyle _backColorStyle;

        /// <summary>The skin image shown (the stand-in client's skin has no pictures; Image may be set instead).</summary>
        public OSkinManager.ImageSetEnum ImageStyle { get; set; }

        public PictureBoxBackColorStyle BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value == PictureBoxBackColorStyle.Backcolor_FFDB7E) BackColor = Color.FromArgb(0xFF, 0xDB, 0x7E);
                if (value == PictureBoxBackColorStyle.Transparent || value == PictureBoxBackColorStyle.无背景) BackColor = Color.Transparent;
            }
        }
    }
}
