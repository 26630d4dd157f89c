using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's radio button.</summary>
    public class ORadioButton : RadioButton
    {
    }
}
