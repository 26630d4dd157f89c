namespace O.BizControl.BaseControl
{
    /// <summary>How an OLabelSeparatorLine draws its line.</summary>
    public enum SeparateStyle
    {
        None,
        Outer,
        MiddleLine_Two
    }
}
