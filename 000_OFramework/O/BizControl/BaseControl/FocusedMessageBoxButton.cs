namespace O.BizControl.BaseControl
{
    /// <summary>The button of a confirm box that has the focus: yes (OK) or no.</summary>
    public enum FocusedMessageBoxButton
    {
        Yes,
        OK,
        No,
        NoButton
    }
}
