// Stand-in for DevExpress.XtraPrinting.TextBrick (DevExpress): a printed text.
namespace DevExpress.XtraPrinting
{
    public class TextBrick : ITextBrick
    {
        public string Text { get; set; }
    }
}
