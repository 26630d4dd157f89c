namespace O.BizControl.BaseControl
{
    /// <summary>The skin an OLabelSeparatorLine is drawn for.</summary>
    public enum SkinType
    {
        Own,
        Dark,
        QIFANG,
        Big,
        Biz4,
        Default,
        LGray_BGray,
        Novice
    }
}
