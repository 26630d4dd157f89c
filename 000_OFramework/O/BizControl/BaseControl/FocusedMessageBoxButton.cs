namespace O.BizControl.BaseControl
{
    /// <summary>The button of a yes/no message box that has the focus at first.</summary>
    public enum FocusedMessageBoxButton
    {
        Yes,
        No,
        NO = No,
        OK,
        NoButton
    }
}
