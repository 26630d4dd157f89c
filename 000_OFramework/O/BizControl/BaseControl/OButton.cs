using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A button in the skin's style.</summary>
    public class OButton : Button
    {
    }
}
