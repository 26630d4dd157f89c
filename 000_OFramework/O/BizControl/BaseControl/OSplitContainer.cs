using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A split container in the skin's style.</summary>
    public class OSplitContainer : SplitContainer
    {
    }
}
