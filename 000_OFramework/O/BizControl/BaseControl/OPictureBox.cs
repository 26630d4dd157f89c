using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A picture box.</summary>
    public class OPictureBox : PictureBox
    {
    }
}
