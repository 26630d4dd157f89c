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
        白底填充
    }
}
