namespace O.BizControl.BaseControl
{
    /// <summary>How a separator line is drawn.</summary>
    public enum LineType
    {
        Dash,
        DashLine,
        Dashed,
        Dotted,
        LineMidAndJustVLine,
        MidLine,
        None,
        Solid,
        短横
    }
}
