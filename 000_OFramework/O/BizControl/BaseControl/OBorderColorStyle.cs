namespace O.BizControl.BaseControl
{
    /// <summary>The colour of a separating line.</summary>
    public enum OBorderColorStyle
    {
        None,
        Line,
        Main,
        Gray_Main,
        Separator
    }
}
