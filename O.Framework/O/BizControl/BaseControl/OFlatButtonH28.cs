/*
 * Fixes the height at 28 and turns each EButtonType into one of the base button's looks. A and
 * Button2 become Highlight, Primary stays Primary, and every other kind falls back to Normal.
 */
namespace O.BizControl.BaseControl
{
    /// <summary>A 28-pixel-high flat button in one of the skin's looks.</summary>
    public class OFlatButtonH28 : OFlatButton
    {
        private EButtonTypeH28 _eButtonType;

        public OFlatButtonH28()
        {
            Height = 28;
        }

        public EButtonTypeH28 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                ButtonStyleEx = value == EButtonTypeH28.A || value == EButtonTypeH28.Button2 ? FlatButtonStyleEx.Highlight
                    : value == EButtonTypeH28.Primary ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Normal;
            }
        }
    }
}
