using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A check box drawn in the skin's colours.</summary>
    public class OCheckBox : CheckBox
    {
        public OCheckBoxColorStyle CheckBoxColorStyle { get; set; }
    }
}
