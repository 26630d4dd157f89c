namespace O.BizControl.BaseControl
{
    /// <summary>The skin a separator line is drawn for.</summary>
    public enum SkinType
    {
        Big,
        Biz4,
        Default,
        LGray_BGray,
        Novice
    }
}
