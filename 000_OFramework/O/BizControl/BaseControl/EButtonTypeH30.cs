namespace O.BizControl.BaseControl
{
    /// <summary>The kind of an OFlatButtonH30, which gives its look.</summary>
    public enum EButtonTypeH30
    {
        /// <summary>Starts the dialog's action (filled blue).</summary>
        play,
        /// <summary>Stops or leaves the dialog.</summary>
        Stop
    }
}
