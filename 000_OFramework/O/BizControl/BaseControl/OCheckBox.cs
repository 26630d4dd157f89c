using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A check box in the skin's style.</summary>
    public class OCheckBox : CheckBox
    {
    }
}
