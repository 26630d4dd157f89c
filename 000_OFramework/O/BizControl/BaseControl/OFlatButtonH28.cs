namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 28 pixels high, in the look of its EButtonType.</summary>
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
