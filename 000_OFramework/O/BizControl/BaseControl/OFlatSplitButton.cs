using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flat button with a drop-down of more actions.</summary>
    public class OFlatSplitButton : OFlatButton
    {
    }
}
