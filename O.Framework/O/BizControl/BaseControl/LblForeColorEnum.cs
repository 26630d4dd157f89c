namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of an OLabel.</summary>
    public enum LblForeColorEnum
    {
        None,
        颜色I,
        Backcolor_AB554E,
        IndexDeep_1,
        USE_NORMAL_INFO,
        完成,
        重要提示文字,
        错误,
        Default,
        RedHighLightTxt,
        AmountValue,
        AvailableValue,
        BluePure,
        CashValue,
        ContentText,
        DisableForeColor,
        Label,
        Normal,
        Profit,
        RedLabel,
        Title,
        lbl_FontColor_Example_0,
        /// <summary>The mark of a field that must be filled (red).</summary>
        label_m_m
    }
}
