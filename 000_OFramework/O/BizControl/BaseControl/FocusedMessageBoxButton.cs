namespace O.BizControl.BaseControl
{
    /// <summary>The button of a confirm box that has the focus when it opens.</summary>
    public enum FocusedMessageBoxButton
    {
        Yes,
        No
    }
}
