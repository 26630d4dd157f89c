namespace O.BizControl.BaseControl
{
    /// <summary>The direction of an OSeparateLabel's line.</summary>
    public enum SeparateDirection
    {
        Horizontal,
        Vertical,
        垂直,
        Right
    }
}
