namespace O.BizControl.BaseControl
{
    /// <summary>A 28-pixel-high flat button; EButtonType picks its look.</summary>
    public class OFlatButtonH28 : OFlatButton
    {
        private EButtonTypeH28 _buttonType;

        public OFlatButtonH28()
        {
            Height = 28;
        }

        public EButtonTypeH28 EButtonType
        {
            get { return _buttonType; }
            set
            {
                _buttonType = value;
                ButtonStyleEx = value == EButtonTypeH28.Primary ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Default;
            }
        }
    }
}
