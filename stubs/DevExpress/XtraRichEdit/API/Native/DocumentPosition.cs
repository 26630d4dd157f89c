// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentPosition: a character offset in a document.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        private readonly int _position;

        internal DocumentPosition(int position)
        {
            _position = position;
        }

        public int ToInt()
        {
            return _position;
        }

        public override string ToString()
        {
            return _position.ToString();
        }
    }
}
