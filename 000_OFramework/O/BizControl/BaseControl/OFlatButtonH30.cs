namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 30 pixels high, of a dialog.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
        private EButtonTypeH30 _eButtonType;

        public OFlatButtonH30()
        {
            Height = 30;
            EButtonType = EButtonTypeH30.cancel;
        }

        public EButtonTypeH30 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                ButtonStyleEx = value == EButtonTypeH30.confirm ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Normal;
            }
        }
    }
}
