using System;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A radio button drawn in the skin's style.</summary>
    public class ORadioButton : RadioButton
    {
        public RadioBtnStyleEnum BackColorStyle { get; set; }

        /// <summary>
        /// Given the focus other than by the mouse, the button is clicked, as the .NET Framework's
        /// radio button is (Mono's is not); 003's status buttons drop the Click this raises.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (MouseButtons == MouseButtons.None) OnClick(e);
            base.OnEnter(e);
        }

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
