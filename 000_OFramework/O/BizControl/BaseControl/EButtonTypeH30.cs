namespace O.BizControl.BaseControl
{
    /// <summary>The look of a 30-pixel-high OFlatButtonH30: the main actions filled, the others plain.</summary>
    public enum EButtonTypeH30
    {
        Normal,
        Primary,
        Order,
        下单,
        固定收益下单,
        Confirm,
        Ok,
        Sure,
        Blue,
        mBlue,
        Cancel,
        弱,
        固定收益右侧次要按钮
    }
}
