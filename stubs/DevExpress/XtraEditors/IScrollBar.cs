// Stand-in for DevExpress.XtraEditors.IScrollBar (DevExpress).
namespace DevExpress.XtraEditors
{
    public interface IScrollBar
    {
    }
}
