namespace O.BizControl.BaseControl
{
    /// <summary>The colour of a separating line.</summary>
    public enum OBorderColorStyle
    {
        None,
        Line,
        BorderLine,
        Light,
        Separate,
        White,
        hsColor3,
        色2,
        TopBottomStationLabelMenuBorderColorStyle,
        TradeWaBorderColorStyle
    }
}
