namespace O.BizControl.BaseControl
{
    /// <summary>Whether an OLabelTextBox takes typing or only shows its value; the others name what it takes (it takes typing).</summary>
    public enum TextBoxMode
    {
        Normal,
        ReadOnly,
        /// <summary>A string that must be filled.</summary>
        String,
        /// <summary>A string that may be left empty.</summary>
        StringNullable,
        /// <summary>Text that a regular expression checks.</summary>
        Regular,
        /// <summary>Free text.</summary>
        Text
    }
}
