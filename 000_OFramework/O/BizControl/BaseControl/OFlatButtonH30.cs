using System.Collections.Generic;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A 30-pixel-high flat button of the trade screens: EButtonType picks its look (the main
    /// actions filled); a refusal of a control in its validate group may be shown with a text set
    /// for that control.
    /// </summary>
    public class OFlatButtonH30 : OFlatButton
    {
        private readonly Dictionary<Control, string> _failTexts = new Dictionary<Control, string>();
        private EButtonTypeH30 _buttonType;

        public OFlatButtonH30()
        {
            Height = 30;
        }

        public EButtonTypeH30 EButtonType
        {
            get { return _buttonType; }
            set
            {
                _buttonType = value;
                switch (value)
                {
                    case EButtonTypeH30.Primary:
                    case EButtonTypeH30.Order:
                    case EButtonTypeH30.下单:
                    case EButtonTypeH30.固定收益下单:
                    case EButtonTypeH30.Confirm:
                    case EButtonTypeH30.Ok:
                    case EButtonTypeH30.Sure:
                    case EButtonTypeH30.Blue:
                    case EButtonTypeH30.mBlue:
                        ButtonStyleEx = FlatButtonStyleEx.Primary;
                        break;
                    default:
                        ButtonStyleEx = FlatButtonStyleEx.Default;
                        break;
                }
            }
        }

        /// <summary>The text shown when the control refuses its value without a message of its own.</summary>
        public void SetValidateFailText(Control control, string text)
        {
            _failTexts[control] = text;
        }

        protected override string FailText(Control control, string errorMessage)
        {
            string text;
            return string.IsNullOrEmpty(errorMessage) && _failTexts.TryGetValue(control, out text) ? text : errorMessage;
        }
    }
}
