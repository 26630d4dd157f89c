namespace O.BizControl.BaseControl
{
    /// <summary>The text size of an OLabelTextBox.</summary>
    public enum FontSizeType
    {
        Normal,
        Text9Point
    }
}
