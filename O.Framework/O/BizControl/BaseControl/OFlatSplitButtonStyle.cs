namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatSplitButton.</summary>
    public enum OFlatSplitButtonStyle
    {
        Default,
        Toolbar
    }
}
