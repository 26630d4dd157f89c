namespace O.BizControl.BaseControl
{
    /// <summary>The button of a yes/no message box that has the focus at first.</summary>
    public enum FocusedMessageBoxButton
    {
        Yes,
        No,
        NO = No,
        OK,
        NoButton,
        Button1,
        Button1Focused,
        Button2,
        Cancel,
        First
    }
}
