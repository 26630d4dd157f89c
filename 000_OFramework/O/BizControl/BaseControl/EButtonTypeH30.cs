namespace O.BizControl.BaseControl
{
    /// <summary>The kind of an OFlatButtonH30, which gives its look.</summary>
    public enum EButtonTypeH30
    {
        Normal,
        /// <summary>Confirms the panel's action (filled blue).</summary>
        Confirm
    }
}
