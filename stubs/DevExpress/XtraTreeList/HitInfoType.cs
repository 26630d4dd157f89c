// Stand-in for DevExpress.XtraTreeList.HitInfoType (DevExpress): what a point of a tree list is over.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, Column, Empty }
}
