using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A radio button in the skin's style (RadioStyle Tab draws it as a tab button).</summary>
    public class ORadioButton : RadioButton
    {
        private ORadioButtonStyle _radioStyle;

        public ORadioButtonStyle RadioStyle
        {
            get { return _radioStyle; }
            set
            {
                _radioStyle = value;
                Appearance = value == ORadioButtonStyle.Tab ? Appearance.Button : Appearance.Normal;
            }
        }
    }
}
