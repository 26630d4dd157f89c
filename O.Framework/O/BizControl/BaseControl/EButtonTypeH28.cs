namespace O.BizControl.BaseControl
{
    /// <summary>The looks of a 28-pixel-high flat button.</summary>
    public enum EButtonTypeH28
    {
        A,
        B,
        C,
        Normal,
        Primary,
        Secondary,
        白色字体,
        回退_红,
        常规H28,
        /// <summary>A screen's main action (filled blue).</summary>
        Button2,
        /// <summary>A plain action (white).</summary>
        Button5
    }
}
