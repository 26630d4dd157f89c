using System.Drawing;
using System.Windows.Forms;
using O.Common.Skin;

namespace O.BizControl.BaseControl
{
    /// <summary>A picture box showing one of the skin's images, on the skin's background.</summary>
    public class OPictureBox : PictureBox
    {
        private PictureBoxBackColorStyle _backColorStyle;

        public PictureBoxBackColorStyle BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value.ToString() == "Transparent" || value.ToString() == "无背景") BackColor = Color.Transparent;
            }
        }

        /// <summary>The skin image shown (the stand-in skin has no image files, so none is drawn).</summary>
        public OSkinManager.ImageSetEnum ImageStyle { get; set; }
    }
}
