// Stand-in for DevExpress.XtraPrinting.ITextBrick (DevExpress): a printed text.
namespace DevExpress.XtraPrinting
{
    public interface ITextBrick : IVisualBrick
    {
        string Text { get; set; }
    }
}
