namespace O.BizControl.BaseControl
{
    /// <summary>Which securities a ComboStockHorizontal offers.</summary>
    public enum OUsableRange
    {
        Usable,
        Trade,
        Bond,
        BizCache
    }
}
