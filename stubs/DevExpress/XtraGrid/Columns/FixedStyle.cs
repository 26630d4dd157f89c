// Stand-in for DevExpress.XtraGrid.Columns.FixedStyle.
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Stand-in: where a column is fixed when the grid scrolls.</summary>
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }
}
