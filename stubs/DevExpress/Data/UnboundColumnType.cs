// Stand-in for DevExpress.Data.UnboundColumnType.
namespace DevExpress.Data
{
    /// <summary>Stand-in: whether a column is bound to a data field, or of which type it is.</summary>
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
