namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of a text box.</summary>
    public enum TxtboxForeColorEnum
    {
        MouseKnowEditable
    }
}
