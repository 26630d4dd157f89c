// Stand-in for DevExpress.XtraPrinting.IVisualBrick (DevExpress).
namespace DevExpress.XtraPrinting
{
    public interface IVisualBrick
    {
    }
}
