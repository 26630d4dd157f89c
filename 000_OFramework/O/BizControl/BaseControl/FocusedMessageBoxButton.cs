namespace O.BizControl.BaseControl
{
    /// <summary>The button of a message box that has the focus when it opens.</summary>
    public enum FocusedMessageBoxButton
    {
        First,
        Second,
        Third
    }
}
