/*
 * A check box whose CheckBoxColorStyle setter applies the skin's regular text colour for 颜色I.
 */
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A check box in the skin's colours.</summary>
    public class OCheckBox : CheckBox
    {
        private OCheckBoxColorStyle _checkBoxColorStyle;

        public OCheckBoxColorStyle CheckBoxColorStyle
        {
            get { return _checkBoxColorStyle; }
            set
            {
                _checkBoxColorStyle = value;
                // Other styles leave ForeColor as it was, so switching away from 颜色I keeps the
                // regular colour.
                if (value == OCheckBoxColorStyle.颜色I) ForeColor = O.Common.Skin.OSkinManager.ColorAdapter.字体_常规;
            }
        }
    }
}
