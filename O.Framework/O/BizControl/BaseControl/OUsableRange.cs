/*
 * Lists the security ranges a picker can offer. No explicit values are given, so Usable is 0.
 */
namespace O.BizControl.BaseControl
{
    /// <summary>Which securities a ComboStockHorizontal offers.</summary>
    public enum OUsableRange
    {
        Usable,
        Trade,
        Bond,
        BizCache,
        All,
        Bank,
        First,
        IncludeAll,
        ReadOnly,
        UsableInAll,
        净价录入,
        Stock
    }
}
