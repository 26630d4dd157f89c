namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OTabControl.</summary>
    public enum TabControlStyle
    {
        Default,
        Style_1,
        华泰
    }
}
