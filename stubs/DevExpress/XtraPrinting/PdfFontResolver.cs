// Part of the printing stand-in (no DevExpress counterpart): the font PDFsharp embeds for every
// family, the first CJK-capable font found among the system's (Windows' SimSun / YaHei, Linux's
// WenQuanYi or Droid fallback); a TrueType collection gives its first face.
using System;
using System.IO;
using PdfSharp.Fonts;

namespace DevExpress.XtraPrinting
{
    internal class PdfFontResolver : IFontResolver
    {
        private const string FaceName = "PrintFont";
        private byte[] _font;

        private static readonly string[] Candidates =
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "simsun.ttc"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "msyh.ttc"),
            "/usr/share/fonts/truetype/wqy/wqy-microhei.ttc",
            "/usr/share/fonts/truetype/wqy/wqy-zenhei.ttc",
            "/usr/share/fonts/truetype/droid/DroidSansFallbackFull.ttf",
        };

        /// <summary>
        /// familyName is ignored, so every family the text asks for is drawn in the one embedded
        /// face; isBold and isItalic only become FontResolverInfo's flags asking PDFsharp to
        /// simulate bold and italic.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(FaceName, isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            if (_font == null)
            {
                foreach (var file in Candidates)
                {
                    if (!string.IsNullOrEmpty(file) && File.Exists(file))
                    {
                        _font = FirstFace(File.ReadAllBytes(file));
                        break;
                    }
                }
                if (_font == null) throw new FileNotFoundException("没有可嵌入 PDF 的中文字体: " + string.Join(", ", Candidates));
            }
            return _font;
        }

        /// <summary>The first font of a TrueType collection as a font file of its own (a font file as it is).</summary>
        private static byte[] FirstFace(byte[] file)
        {
            if (ReadUInt(file, 0) != 0x74746366) return file; // 'ttcf'
            int directory = (int)ReadUInt(file, 12);
            int tableCount = file[directory + 4] << 8 | file[directory + 5];
            int headerLength = 12 + 16 * tableCount;
            var header = new byte[headerLength];
            Buffer.BlockCopy(file, directory, header, 0, headerLength);
            using (var body = new MemoryStream())
            {
                for (int t = 0; t < tableCount; t++)
                {
                    int record = 12 + 16 * t;
                    int offset = (int)ReadUInt(header, record + 8), length = (int)ReadUInt(header, record + 12);
                    WriteUInt(header, record + 8, (uint)(headerLength + body.Length));
                    body.Write(file, offset, length);
                    while (body.Length % 4 != 0) body.WriteByte(0);
                }
                var font = new byte[headerLength + body.Length];
                Buffer.BlockCopy(header, 0, font, 0, headerLength);
                body.ToArray().CopyTo(font, headerLength);
                return font;
            }
        }

        private static uint ReadUInt(byte[] b, int o)
        {
            return (uint)(b[o] << 24 | b[o + 1] << 16 | b[o + 2] << 8 | b[o + 3]);
        }

        private static void WriteUInt(byte[] b, int o, uint v)
        {
            b[o] = (byte)(v >> 24);
            b[o + 1] = (byte)(v >> 16);
            b[o + 2] = (byte)(v >> 8);
            b[o + 3] = (byte)v;
        }
    }
}
