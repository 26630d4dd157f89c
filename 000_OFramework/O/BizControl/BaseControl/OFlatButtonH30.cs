namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 30 pixels high, whose look follows its EButtonType.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
        private EButtonTypeH30 _eButtonType;

        public EButtonTypeH30 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                ButtonStyleEx = value == EButtonTypeH30.play ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Default;
            }
        }
    }
}
