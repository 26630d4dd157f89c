// Stand-in for DevExpress.Data.SummaryItemType.
namespace DevExpress.Data
{
    /// <summary>Stand-in: the kind of a column's summary.</summary>
    public enum SummaryItemType
    {
        None,
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom
    }
}
