namespace O.BizControl.BaseControl
{
    /// <summary>How a separator line is drawn.</summary>
    public enum LineType
    {
        直线
    }
}
