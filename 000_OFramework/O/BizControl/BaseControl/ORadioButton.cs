using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A radio button in the skin's style.</summary>
    public class ORadioButton : RadioButton
    {
    }
}
