namespace O.BizControl.BaseControl
{
    /// <summary>Whether an OLabelTextBox takes typing or only shows its value.</summary>
    public enum TextBoxMode
    {
        Normal,
        ReadOnly
    }
}
