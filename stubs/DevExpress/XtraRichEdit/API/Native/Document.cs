// Stand-in for DevExpress.XtraRichEdit.API.Native.Document: the document of a rich edit control,
// held in a WinForms RichTextBox. Bookmarks are the stand-in's own list of named ranges, read
// from the RTF's bookmarks when a file is loaded or inserted, and moved as text goes in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        private readonly RichTextBox _box;
        private readonly List<Bookmark> _bookmarks = new List<Bookmark>();
        private readonly Func<Exception, bool> _reportException;

        /// <param name="reportException">Hands a failure to the control; true when it was handled there.</param>
        internal Document(RichTextBox box, Func<Exception, bool> reportException)
        {
            _box = box;
            _reportException = reportException;
            Bookmarks = new BookmarkCollection(_bookmarks);
        }

        public BookmarkCollection Bookmarks { get; private set; }

        public DocumentRange Range
        {
            get { return new DocumentRange(0, _box.TextLength); }
        }

        public DocumentRange Selection
        {
            get { return new DocumentRange(_box.SelectionStart, _box.SelectionLength); }
            set { _box.Select(value.Start.ToInt(), value.Length); }
        }

        public void SelectBookmark(Bookmark bookmark)
        {
            Selection = bookmark.Range;
        }

        /// <summary>Takes the bookmark away; its text stays.</summary>
        public void RemoveBookmark(Bookmark bookmark)
        {
            _bookmarks.Remove(bookmark);
        }

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            Replace(position.ToInt(), 0, text);
            return new DocumentRange(position.ToInt(), text.Length);
        }

        /// <summary>Starts a new section, on a new page, at the position.</summary>
        public void InsertSection(DocumentPosition position)
        {
            Replace(position.ToInt(), 0, RtfMarkup.PageBreak.ToString());
        }

        /// <summary>Puts the file's content, with its bookmarks, in at the position.</summary>
        public DocumentRange InsertDocumentContent(DocumentPosition position, string fileName, DocumentFormat format)
        {
            int start = position.ToInt(), before = _box.TextLength;
            try
            {
                var names = new List<string>();
                var content = Read(fileName, format, names);
                _box.Select(start, 0);
                if (format == DocumentFormat.Rtf)
                    _box.SelectedRtf = RtfMarkup.WithLeadingParagraph(content);
                else
                    _box.SelectedText = content;
                Moved(start, 0, _box.TextLength - before);
                TakeMarkers(names);
            }
            catch (Exception ex)
            {
                if (!_reportException(ex)) throw;
            }
            return new DocumentRange(start, _box.TextLength - before);
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(range);
        }

        /// <summary>Gives the range the font name and weight set on the properties.</summary>
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            int selectionStart = _box.SelectionStart, selectionLength = _box.SelectionLength;
            _box.Select(properties.Range.Start.ToInt(), properties.Range.Length);
            var font = _box.SelectionFont ?? _box.Font;
            var style = font.Style;
            if (properties.Bold.HasValue) style = properties.Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            _box.SelectionFont = new Font(properties.FontName ?? font.FontFamily.Name, font.Size, style, font.Unit);
            _box.Select(selectionStart, selectionLength);
        }

        /// <summary>Replaces the document with the file's content.</summary>
        internal void Load(string fileName, DocumentFormat format)
        {
            var names = new List<string>();
            var content = Read(fileName, format, names);
            _bookmarks.Clear();
            if (format == DocumentFormat.Rtf)
                _box.Rtf = content;
            else
                _box.Text = content;
            TakeMarkers(names);
        }

        /// <summary>The file's text; for RTF with marker text for its bookmarks and breaks.</summary>
        private static string Read(string fileName, DocumentFormat format, List<string> names)
        {
            if (format == DocumentFormat.PlainText) return File.ReadAllText(fileName, Encoding.Default);
            if (format != DocumentFormat.Rtf) throw new RichEditUnsupportedFormatException("不支持的文档格式: " + format);
            // RTF is 7-bit text; Latin-1 keeps any 8-bit byte as it is.
            var rtf = File.ReadAllText(fileName, Encoding.GetEncoding(28591));
            if (!rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
                throw new RichEditUnsupportedFormatException("不是 RTF 文件: " + fileName);
            return RtfMarkup.MarkBookmarks(rtf, names);
        }

        /// <summary>Takes the marker text out of the box and keeps its places as bookmarks and page breaks.</summary>
        private void TakeMarkers(List<string> names)
        {
            var starts = new Dictionary<int, int>();
            var ends = new Dictionary<int, int>();
            int removed = 0;
            foreach (System.Text.RegularExpressions.Match m in RtfMarkup.Markers.Matches(_box.Text))
            {
                int at = m.Index - removed;
                if (!m.Groups[1].Success)
                {
                    Replace(at, m.Length, RtfMarkup.PageBreak.ToString());
                    removed += m.Length - 1;
                    continue;
                }
                Replace(at, m.Length, "");
                removed += m.Length;
                (m.Groups[1].Value == "S" ? starts : ends)[int.Parse(m.Groups[2].Value)] = at;
            }
            for (int i = 0; i < names.Count; i++)
            {
                int start, end;
                if (!starts.TryGetValue(i, out start)) continue;
                if (!ends.TryGetValue(i, out end)) end = start;
                _bookmarks.Add(new Bookmark(names[i], start, end));
            }
            _bookmarks.Sort((a, b) => a.StartOffset.CompareTo(b.StartOffset));
        }

        /// <summary>Replaces length characters at start with the text, moving the bookmarks.</summary>
        internal void Replace(int start, int length, string text)
        {
            int selectionStart = _box.SelectionStart;
            _box.Select(start, length);
            _box.SelectedText = text;
            Moved(start, length, text.Length);
            _box.Select(Math.Min(selectionStart, _box.TextLength), 0);
        }

        /// <summary>
        /// Moves the bookmarks for removed characters at start followed by inserted ones there: text
        /// put in at a bookmark's start, inside it, or into an empty bookmark belongs to the bookmark.
        /// </summary>
        private void Moved(int start, int removed, int inserted)
        {
            foreach (var bookmark in _bookmarks)
            {
                int s = AfterRemoval(bookmark.StartOffset, start, removed);
                int e = AfterRemoval(bookmark.EndOffset, start, removed);
                if (s > start)
                {
                    s += inserted;
                    e += inserted;
                }
                else if (start < e || (s == start && e == start))
                {
                    e += inserted;
                }
                bookmark.StartOffset = s;
                bookmark.EndOffset = e;
            }
        }

        private static int AfterRemoval(int offset, int start, int removed)
        {
            if (offset >= start + removed) return offset - removed;
            return offset > start ? start : offset;
        }

        internal PrintContent GetPrintContent()
        {
            var content = new PrintContent();
            content.Paragraphs.AddRange(RtfMarkup.Paragraphs(_box));
            return content;
        }

        internal string GetRtf()
        {
            return RtfMarkup.Write(_box);
        }

        internal string GetText()
        {
            return _box.Text;
        }
    }
}
