// Stand-in for DevExpress.XtraRichEdit.API.Native.Bookmark: a named stretch of the document, kept
// by the document as text is put in or taken out around it.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Bookmark
    {
        internal Bookmark(string name, int start, int end)
        {
            Name = name;
            StartOffset = start;
            EndOffset = end;
        }

        public string Name { get; private set; }

        public DocumentRange Range
        {
            get { return new DocumentRange(StartOffset, EndOffset - StartOffset); }
        }

        internal int StartOffset { get; set; }
        internal int EndOffset { get; set; }
    }
}
