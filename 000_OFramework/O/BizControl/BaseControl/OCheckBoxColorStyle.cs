namespace O.BizControl.BaseControl
{
    /// <summary>The colours of an OCheckBox.</summary>
    public enum OCheckBoxColorStyle
    {
        Normal,
        默认
    }
}
