namespace O.BizControl.BaseControl
{
    /// <summary>The text size of a labelled input.</summary>
    public enum FontSizeType
    {
        Small,
        Normal,
        Text9Point,
        Big,
        ExtraSmall
    }
}
