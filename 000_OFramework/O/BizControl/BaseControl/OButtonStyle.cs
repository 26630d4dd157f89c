namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OButton.</summary>
    public enum OButtonStyle
    {
        Default,
        /// <summary>A small settings (gear) button on a toolbar.</summary>
        ToolSetButtonStyle,
        Setting
    }
}
