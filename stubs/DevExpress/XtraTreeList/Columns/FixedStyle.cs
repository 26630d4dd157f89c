// Stand-in for DevExpress.XtraTreeList.Columns.FixedStyle: where a column is pinned.
namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }
}
