// Stand-in for DevExpress.XtraEditors.ViewInfo.PrintCellHelperInfo (DevExpress).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PrintCellHelperInfo
    {
    }
}
