namespace O.BizControl.BaseControl
{
    /// <summary>The border of an OLabel.</summary>
    public enum LblBorderColorEnum
    {
        None,
        Normal,
        Border,
        BorderColor,
        PnlMainBorderColor,
        浅,
        White,
        hsColor1
    }
}
