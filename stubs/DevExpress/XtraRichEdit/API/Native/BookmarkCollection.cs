// Stand-in for DevExpress.XtraRichEdit.API.Native.BookmarkCollection: the document's bookmarks in
// the order they start, as they are now.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// Read-only in this stub, unlike DevExpress, whose Bookmarks.Create(range, name) adds a
    /// bookmark.
    /// </summary>
    public class BookmarkCollection : IEnumerable<Bookmark>
    {
        private readonly List<Bookmark> _bookmarks;

        internal BookmarkCollection(List<Bookmark> bookmarks)
        {
            _bookmarks = bookmarks;
        }

        public int Count
        {
            get { return _bookmarks.Count; }
        }

        public Bookmark this[int index]
        {
            get { return _bookmarks[index]; }
        }

        public IEnumerator<Bookmark> GetEnumerator()
        {
            return _bookmarks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
