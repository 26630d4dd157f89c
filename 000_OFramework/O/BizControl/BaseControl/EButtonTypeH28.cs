namespace O.BizControl.BaseControl
{
    /// <summary>The look of a 28-pixel-high OFlatButtonH28.</summary>
    public enum EButtonTypeH28
    {
        Normal,
        Primary,
        Secondary,
        白色字体
    }
}
