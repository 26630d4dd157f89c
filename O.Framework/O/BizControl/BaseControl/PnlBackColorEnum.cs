namespace O.BizControl.BaseControl
{
    /// <summary>The background of an OPanel.</summary>
    public enum PnlBackColorEnum
    {
        Default,
        /// <summary>The light strip that holds a screen's buttons and filters.</summary>
        Toolbar,
        NoBackColor, Transparent, UCBackColor, Panel背景I, 窗体背景, MaskedArea, FUNC, Color3, Backcolor_FFDB7E,
        StyleOne,
        White,
        None,
        主页背景色,
        Bg_SubMenu,
        Bottom,
        InputAreaBackColor,
        PanelBackColor,
        TransParent,
        白底填充,
        BackColor3,
        BonusPoolBkg,
        ButtonBar,
        ButtonPanel,
        Control,
        ControlDarkDark,
        Dialog,
        FormBackColor,
        FormBackground,
        FormBottomFill,
        FreeColor,
        IRS利率互换,
        Light,
        MonitorPanelTitleColor,
        Title,
        TitleBack,
        TitleBackColor,
        ToolBar,
        pnl_BgColor_WhiteGradualTransition,
        pnl_bg_mulu_0,
        不透明,
        灰色,
        透明,
        面板灰底,
        BackgroundColor,
        Gray,
        DialogBack,
        BottomPanel,
        BottomBackColor,
        hsColor3,
        /// <summary>The middle tone of a screen's strips (as Toolbar).</summary>
        Middle
    }
}
