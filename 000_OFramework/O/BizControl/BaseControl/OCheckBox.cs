using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A check box in the skin's colours.</summary>
    public class OCheckBox : CheckBox
    {
        public OCheckBoxColorStyle CheckBoxColorStyle { get; set; }
    }
}
