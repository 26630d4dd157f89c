namespace O.BizControl.BaseControl
{
    /// <summary>The border of an OPanel.</summary>
    public enum PnlBorderColorEnum
    {
        None,
        Border,
        Normal,
        RightBorder,
        TitleBorder,
        TitleBorderColor,
        /// <summary>A light border (as Border).</summary>
        MidLight
    }
}
