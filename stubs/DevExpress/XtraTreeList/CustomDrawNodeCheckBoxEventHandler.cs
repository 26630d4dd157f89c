// Stand-in for DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler.
namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
}
