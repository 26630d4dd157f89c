namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatButton.</summary>
    public enum FlatButtonStyleEx
    {
        Default,
        Normal,
        /// <summary>The screen's main action (filled blue).</summary>
        Highlight,
        /// <summary>A dialog's confirming action (filled blue).</summary>
        Primary,
        /// <summary>A confirming button (filled blue).</summary>
        Blue,
        Confirm_2,
        Cancel_1,
        Cancel_4,
        Info,
        Link,
        Biz3Style2,
        BlueButton,
        ButtonInNormalPanel,
        ContactVIP,
        Gray,
        GrayButton,
        None,
        Normal3,
        NormalSquare,
        Order,
        RadiusBlue,
        Reset,
        Risk,
        Style2,
        Style4,
        MarketTdFlatButtonStyle,
        RedFlatButtonStyle,
        Border,
        Success,
        Confirm,
        Cancel,
        White,
        SWitch,
        StyleEx5,
        hsFlatBtnStyleEx2,
        hsFlatBtnStyleEx5
    }
}
