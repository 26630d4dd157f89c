using System.Windows.Forms;
using O.Common.Skin;

namespace O.BizControl.BaseControl
{
    /// <summary>A picture box showing one of the skin's pictures (the stand-in skin has none to draw).</summary>
    public class OPictureBox : PictureBox
    {
        public PictureBoxBackColorStyle BackColorStyle { get; set; }
        public OSkinManager.ImageSetEnum ImageStyle { get; set; }
    }
}
