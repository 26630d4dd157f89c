namespace O.BizControl.BaseControl
{
    /// <summary>Which way an OSeparateLabel's line runs.</summary>
    public enum SeparateDirection
    {
        Left,
        Right,
        UpToDown,
        Vertical,
        纵向
    }
}
