// Stand-in for DevExpress.XtraTreeList.TreeListOptionsBehavior: whether cells can be edited.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
    }
}
