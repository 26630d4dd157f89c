// Stand-in for DevExpress.XtraTreeList.Columns.TreeListOptionsColumn: what the user may do with a column.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn()
        {
            AllowEdit = true;
        }

        public bool AllowEdit { get; set; }
    }
}
