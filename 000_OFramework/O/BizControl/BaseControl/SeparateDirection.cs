namespace O.BizControl.BaseControl
{
    /// <summary>The way an OSeparateLabel's line runs.</summary>
    public enum SeparateDirection
    {
        Horizontal,
        Vertical,
        纵向
    }
}
