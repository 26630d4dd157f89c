using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A radio button drawn in the skin's style.</summary>
    public class ORadioButton : RadioButton
    {
        public RadioBtnStyleEnum BackColorStyle { get; set; }

        private ORadioButtonStyle _radioStyle;

        /// <summary>样式3 (or Tab) draws the button as a push-like filter tab.</summary>
        public ORadioButtonStyle RadioStyle
        {
            get { return _radioStyle; }
            set
            {
                _radioStyle = value;
                Appearance = value == ORadioButtonStyle.样式3 || value == ORadioButtonStyle.Tab ? Appearance.Button : Appearance.Normal;
            }
        }
    }
}
