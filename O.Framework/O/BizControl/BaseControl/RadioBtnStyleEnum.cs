namespace O.BizControl.BaseControl
{
    /// <summary>The background of an ORadioButton.</summary>
    public enum RadioBtnStyleEnum
    {
        Default,
        主页背景色
    }
}
