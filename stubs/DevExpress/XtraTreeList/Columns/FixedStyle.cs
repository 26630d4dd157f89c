// Stand-in for DevExpress.XtraTreeList.Columns.FixedStyle (DevExpress): where a column is pinned.
namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }
}
