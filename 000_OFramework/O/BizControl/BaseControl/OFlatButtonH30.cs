using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A 30-pixel-high flat button in one of the skin's looks; the text shown when a control of its validate group refuses may be set per control.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
        private EButtonTypeH30 _eButtonType;

        public EButtonTypeH30 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                ButtonStyleEx = value == EButtonTypeH30.我的_灰 ? FlatButtonStyleEx.Normal : FlatButtonStyleEx.Primary;
                if (value == EButtonTypeH30.Orange_130 || value == EButtonTypeH30.我的_强制平仓买买)
                {
                    BackColor = Color.FromArgb(255, 128, 0);
                    FlatAppearance.BorderColor = BackColor;
                }
            }
        }

        /// <summary>The text shown when this control of the validate group refuses its value (where it names none itself).</summary>
        public void SetValidateFailText(Control control, string text)
        {
            ValidateFailTexts[control] = text;
        }
    }
}
