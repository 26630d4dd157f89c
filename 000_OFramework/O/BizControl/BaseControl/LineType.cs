namespace O.BizControl.BaseControl
{
    /// <summary>The line of an OLabelSeparatorLine.</summary>
    public enum LineType
    {
        Middle,
        SarrowLine,
        双线
    }
}
