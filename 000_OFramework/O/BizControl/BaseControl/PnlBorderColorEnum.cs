namespace O.BizControl.BaseControl
{
    /// <summary>The border of an OPanel.</summary>
    public enum PnlBorderColorEnum
    {
        None,
        Border,
        /// <summary>A light border (as Border).</summary>
        MidLight
    }
}
