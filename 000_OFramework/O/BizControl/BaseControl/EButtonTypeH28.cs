namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatButtonH28.</summary>
    public enum EButtonTypeH28
    {
        /// <summary>A screen's main action (filled blue).</summary>
        Button2,
        /// <summary>A plain action (white).</summary>
        Button5
    }
}
