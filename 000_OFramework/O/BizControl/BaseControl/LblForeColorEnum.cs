namespace O.BizControl.BaseControl
{
    /// <summary>The skin colour of a label's text.</summary>
    public enum LblForeColorEnum
    {
        AmountValue,
        AvailableValue,
        BluePure,
        CashValue,
        ContentText,
        Default,
        DisableForeColor,
        Label,
        Normal,
        Profit,
        RedLabel,
        Title,
        lbl_FontColor_Example_0
    }
}
