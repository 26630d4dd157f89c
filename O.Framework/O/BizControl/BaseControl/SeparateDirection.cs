namespace O.BizControl.BaseControl
{
    /// <summary>The side of an OSeparateLabel that its line runs along.</summary>
    public enum SeparateDirection
    {
        Horizontal,
        Vertical,
        纵向,
        Left,
        垂直,
        Right,
        UpToDown
    }
}
