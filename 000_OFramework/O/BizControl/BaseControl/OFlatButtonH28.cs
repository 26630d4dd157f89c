namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 28 pixels high, of a screen's tool strip.</summary>
    public class OFlatButtonH28 : OFlatButton
    {
        private EButtonTypeH28 _eButtonType;

        public OFlatButtonH28()
        {
            Height = 28;
            EButtonType = EButtonTypeH28.Button5;
        }

        public EButtonTypeH28 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                ButtonStyleEx = value == EButtonTypeH28.Button2 ? FlatButtonStyleEx.Highlight : FlatButtonStyleEx.Normal;
            }
        }
    }
}
