using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's check box.</summary>
    public class OCheckBox : CheckBox
    {
    }
}
