namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OButton.</summary>
    public enum OButtonStyle
    {
        AdvSet,
        Common_ToolButton,
        Setting,
        SettingButtonStyle,
        SettingGridMenu,
        下单设置,
        Default,
        /// <summary>A small settings (gear) button on a toolbar.</summary>
        ToolSetButtonStyle
    }
}
