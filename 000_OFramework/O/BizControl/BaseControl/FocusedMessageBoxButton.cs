namespace O.BizControl.BaseControl
{
    /// <summary>The button of a message box that has the focus.</summary>
    public enum FocusedMessageBoxButton
    {
        Button1,
        Button1Focused,
        Button2,
        Cancel,
        No,
        Yes
    }
}
