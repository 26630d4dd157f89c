// Stand-in for DevExpress.XtraPrinting.IVisualBrick (DevExpress): something printed in a cell.
namespace DevExpress.XtraPrinting
{
    public interface IVisualBrick
    {
    }
}
