namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of an OLabelTextBox.</summary>
    public enum TxtboxForeColorEnum
    {
        Default,
        Disabled,
        Amount,
        Money,
        Price,
        MouseKnowEditable
    }
}
