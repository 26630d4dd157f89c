namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatButtonH30.</summary>
    public enum EButtonTypeH30
    {
        /// <summary>A dialog's confirming action (filled blue).</summary>
        confirm,
        /// <summary>A dialog's cancelling action (white).</summary>
        cancel
    }
}
