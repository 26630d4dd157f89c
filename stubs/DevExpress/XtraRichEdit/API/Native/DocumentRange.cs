// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentRange: a stretch of a document's characters.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
        internal DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(start + length);
            Length = length;
        }

        public DocumentPosition Start { get; private set; }
        public DocumentPosition End { get; private set; }
        public int Length { get; private set; }
    }
}
