namespace O.BizControl.BaseControl
{
    /// <summary>What an OLabelTextBox takes, for the checks of its input.</summary>
    public enum TextBoxMode
    {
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
