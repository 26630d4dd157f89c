namespace O.BizControl.BaseControl
{
    /// <summary>The colour of a separating line.</summary>
    public enum OBorderColorStyle
    {
        None,
        Line,
        ThemeColor_HL,
        边框颜色Ⅲ
    }
}
