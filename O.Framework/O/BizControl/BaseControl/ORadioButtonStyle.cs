namespace O.BizControl.BaseControl
{
    /// <summary>How an ORadioButton is drawn (样式3: a tab-like filter button).</summary>
    public enum ORadioButtonStyle
    {
        Default,
        样式3,
        Tab,
        Toolbar,
        MarketTDRadioButtonStyle
    }
}
