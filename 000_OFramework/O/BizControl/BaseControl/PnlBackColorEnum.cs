namespace O.BizControl.BaseControl
{
    /// <summary>The background of an OPanel.</summary>
    public enum PnlBackColorEnum
    {
        Default,
        /// <summary>The light strip that holds a screen's buttons and filters.</summary>
        Toolbar,
        /// <summary>The middle tone of a screen's strips (as Toolbar).</summary>
        Middle
    }
}
