using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tab control.</summary>
    public class OTabControl : TabControl
    {
    }
}
