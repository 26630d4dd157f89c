namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 30 pixels high, in the look of its EButtonType.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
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
                var name = value.ToString();
                ButtonStyleEx = name == "Confirm" || name == "OK" || name == "Primary" || name == "Order" || name == "EOrder" || name == "Blue" || name == "下单"
                    ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Default;
            }
        }
    }
}
