namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatButtonH28.</summary>
    public enum EButtonTypeH28
    {
        Normal,
        Primary,
        Secondary,
        回退_红,
        常规H28
    }
}
