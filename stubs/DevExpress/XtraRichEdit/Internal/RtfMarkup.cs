// Part of the rich edit stand-in (no DevExpress counterpart). RichTextBox drops RTF bookmarks and
// page breaks, so before it reads a file the bookmarks ({\*\bkmkstart N} … {\*\bkmkend N}) and
// breaks (\page, \sect) are turned into marker text; the document takes the markers out again and
// keeps their places. Writing goes the other way, from the box's runs to RTF with \uN escapes
// (Mono's own RTF writer does not write CJK text readably).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class RtfMarkup
    {
        internal const char PageBreak = '\f';

        private static readonly Regex Marks = new Regex(
            @"\{\\\*\\bkmk(start|end)\s+([^}]*)\}|\\(?:page|sect)(?![a-zA-Z])(?:-?\d+)? ?", RegexOptions.Compiled);

        internal static readonly Regex Markers = new Regex(@"@@BK([SE])(\d+)@@|@@PG@@", RegexOptions.Compiled);

        /// <summary>The RTF with marker text for its bookmarks and breaks; names gets the bookmark names by marker number.</summary>
        public static string MarkBookmarks(string rtf, List<string> names)
        {
            var codePage = Regex.Match(rtf, @"\\ansicpg(\d+)");
            var encoding = Encoding.GetEncoding(codePage.Success ? int.Parse(codePage.Groups[1].Value) : 1252);
            var open = new Dictionary<string, int>();
            return Marks.Replace(rtf, m =>
            {
                if (!m.Groups[1].Success) return "{@@PG@@}";
                var name = DecodeName(m.Groups[2].Value, encoding);
                if (m.Groups[1].Value == "start")
                {
                    names.Add(name);
                    open[name] = names.Count - 1;
                    return "{@@BKS" + (names.Count - 1) + "@@}";
                }
                int index;
                if (!open.TryGetValue(name, out index)) return "";
                open.Remove(name);
                return "{@@BKE" + index + "@@}";
            });
        }

        /// <summary>
        /// The RTF with an empty paragraph before its first one: RichTextBox merges the first
        /// paragraph of inserted RTF into the line it is put in, losing its alignment and font; the
        /// empty one is merged instead (after a page break it goes with the break, see Paragraphs).
        /// </summary>
        public static string WithLeadingParagraph(string rtf)
        {
            var first = Regex.Match(rtf, @"\\pard(?![a-zA-Z])");
            return first.Success ? rtf.Insert(first.Index, "\\pard\\par") : rtf;
        }

        /// <summary>A bookmark name as written in RTF (\'hh bytes in the code page, \uN characters) as text.</summary>
        private static string DecodeName(string text, Encoding encoding)
        {
            var result = new StringBuilder();
            var bytes = new List<byte>();
            Action flush = () =>
            {
                if (bytes.Count > 0) result.Append(encoding.GetString(bytes.ToArray()));
                bytes.Clear();
            };
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 3 < text.Length && text[i + 1] == '\'')
                {
                    bytes.Add(byte.Parse(text.Substring(i + 2, 2), NumberStyles.HexNumber));
                    i += 3;
                    continue;
                }
                flush();
                var unicode = Regex.Match(text.Substring(i), @"^\\u(-?\d+)\s?\??");
                if (text[i] == '\\' && unicode.Success)
                {
                    result.Append((char)(short)int.Parse(unicode.Groups[1].Value));
                    i += unicode.Length - 1;
                }
                else if (text[i] == '\\' && i + 1 < text.Length)
                {
                    result.Append(text[++i]);
                }
                else if (!char.IsWhiteSpace(text[i]))
                {
                    result.Append(text[i]);
                }
            }
            flush();
            return result.ToString();
        }

        /// <summary>The box's text as RTF: a font and a colour table, one \pard a paragraph, one group a run.</summary>
        public static string Write(RichTextBox box)
        {
            var fonts = new List<string>();
            var colors = new List<Color>();
            var body = new StringBuilder();
            foreach (var paragraph in Paragraphs(box))
            {
                if (paragraph.PageBreakBefore) body.Append("\\page\r\n");
                body.Append(paragraph.Alignment == HorizontalAlignment.Center ? "\\pard\\qc "
                    : paragraph.Alignment == HorizontalAlignment.Right ? "\\pard\\qr " : "\\pard\\ql ");
                foreach (var run in paragraph.Runs)
                {
                    if (!fonts.Contains(run.Font.FontFamily.Name)) fonts.Add(run.Font.FontFamily.Name);
                    if (!colors.Contains(run.Color)) colors.Add(run.Color);
                    body.AppendFormat("{{\\f{0}\\fs{1}{2}{3}{4}\\cf{5} ", fonts.IndexOf(run.Font.FontFamily.Name),
                        (int)Math.Round(run.Font.SizeInPoints * 2), run.Font.Bold ? "\\b" : "", run.Font.Italic ? "\\i" : "",
                        run.Font.Underline ? "\\ul" : "", colors.IndexOf(run.Color) + 1);
                    body.Append(Escape(run.Text)).Append('}');
                }
                body.Append("\\par\r\n");
            }
            var rtf = new StringBuilder("{\\rtf1\\ansi\\ansicpg936\\deff0{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++) rtf.AppendFormat("{{\\f{0}\\fnil\\fcharset134 {1};}}", i, Escape(fonts[i]));
            rtf.Append("}{\\colortbl;");
            foreach (var c in colors) rtf.AppendFormat("\\red{0}\\green{1}\\blue{2};", c.R, c.G, c.B);
            rtf.Append("}\r\n").Append(body).Append('}');
            return rtf.ToString();
        }

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') escaped.Append('\\').Append(c);
                else if (c == '\t') escaped.Append("\\tab ");
                else if (c > 127) escaped.Append("\\u").Append((short)c).Append('?');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// The box's paragraphs ('\n' ends one, the page break ends one and breaks the page, a '\n'
        /// right after it is part of the break) with
        /// their alignment and their runs of one font and colour.
        /// </summary>
        public static List<DevExpress.XtraPrinting.PrintParagraph> Paragraphs(RichTextBox box)
        {
            var paragraphs = new List<DevExpress.XtraPrinting.PrintParagraph>();
            int selectionStart = box.SelectionStart, selectionLength = box.SelectionLength;
            var text = box.Text;
            var paragraph = new DevExpress.XtraPrinting.PrintParagraph();
            var run = new StringBuilder();
            Font runFont = null;
            Color runColor = Color.Empty;
            bool atStart = true;
            for (int i = 0; i <= text.Length; i++)
            {
                // A line break right after a page break goes with it.
                if (i < text.Length && text[i] == '\n' && i > 0 && text[i - 1] == PageBreak) continue;
                Font font = box.Font;
                Color color = box.ForeColor;
                if (i < text.Length)
                {
                    box.Select(i, 1);
                    font = box.SelectionFont ?? box.Font;
                    color = box.SelectionColor;
                    if (atStart)
                    {
                        paragraph.Alignment = box.SelectionAlignment;
                        paragraph.Font = font;
                        atStart = false;
                    }
                }
                bool end = i == text.Length || text[i] == '\n' || text[i] == PageBreak;
                if (run.Length > 0 && (end || !font.Equals(runFont) || color != runColor))
                {
                    paragraph.Runs.Add(new DevExpress.XtraPrinting.PrintRun(run.ToString(), runFont, runColor));
                    run.Clear();
                }
                if (end)
                {
                    if (i < text.Length || paragraph.Runs.Count > 0) paragraphs.Add(paragraph);
                    var next = new DevExpress.XtraPrinting.PrintParagraph();
                    next.PageBreakBefore = i < text.Length && text[i] == PageBreak;
                    paragraph = next;
                    atStart = true;
                    continue;
                }
                runFont = font;
                runColor = color;
                run.Append(text[i]);
            }
            box.Select(selectionStart, selectionLength);
            return paragraphs;
        }
    }
}
