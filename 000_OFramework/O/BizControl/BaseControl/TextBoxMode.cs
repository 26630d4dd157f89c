namespace O.BizControl.BaseControl
{
    /// <summary>What an OLabelTextBox holds.</summary>
    public enum TextBoxMode
    {
        /// <summary>A single-line string.</summary>
        String,
        /// <summary>Free text.</summary>
        Text
    }
}
