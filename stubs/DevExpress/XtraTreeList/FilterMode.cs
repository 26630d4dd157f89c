// Stand-in for DevExpress.XtraTreeList.FilterMode (DevExpress).
namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Smart, Extended }
}
