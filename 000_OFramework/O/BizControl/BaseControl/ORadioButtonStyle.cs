namespace O.BizControl.BaseControl
{
    /// <summary>The look of an ORadioButton.</summary>
    public enum ORadioButtonStyle
    {
        Tab
    }
}
