// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress).
namespace DevExpress.XtraEditors
{
    public class BaseEdit : System.Windows.Forms.Control
    {
    }
}
