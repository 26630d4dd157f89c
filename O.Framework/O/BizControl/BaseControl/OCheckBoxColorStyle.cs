namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of an OCheckBox.</summary>
    public enum OCheckBoxColorStyle
    {
        None,
        颜色I,
        Normal,
        默认,
        Layer3,
        Light,
        浅白,
        OrdinaryCheckBoxColorStyle,
        Toolbar
    }
}
