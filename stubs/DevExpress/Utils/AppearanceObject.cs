// Stand-in for DevExpress.Utils.AppearanceObject: the font, colours and alignment a cell or an
// element is drawn with; an empty colour or no font keeps the grid's own.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private int _lockUpdate;

        public AppearanceObject()
        {
            TextOptions = new TextOptions();
            Options = new AppearanceOptions();
        }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; private set; }

        /// <summary>Whether changes are being batched between BeginUpdate and EndUpdate.</summary>
        public bool IsLoading
        {
            get { return _lockUpdate > 0; }
        }

        public void BeginUpdate()
        {
            _lockUpdate++;
        }

        public void EndUpdate()
        {
            if (_lockUpdate > 0) _lockUpdate--;
        }

        public void Assign(AppearanceObject source)
        {
            Font = source.Font;
            ForeColor = source.ForeColor;
            BackColor = source.BackColor;
            BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
        }

        /// <summary>Fills a rectangle with the back colour.</summary>
        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            cache.Graphics.FillRectangle(cache.GetSolidBrush(BackColor), bounds);
        }

        /// <summary>Draws a text in the font and fore colour.</summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            cache.Graphics.DrawString(text, Font ?? SystemFonts.DefaultFont, cache.GetSolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor), bounds, format);
        }

        /// <summary>The string format of text options: their alignment, wrapping and trimming.</summary>
        public StringFormat GetStringFormat(TextOptions options)
        {
            var format = new StringFormat();
            format.Alignment = options.HAlignment == HorzAlignment.Far ? StringAlignment.Far
                : options.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            format.LineAlignment = options.VAlignment == VertAlignment.Bottom ? StringAlignment.Far
                : options.VAlignment == VertAlignment.Top ? StringAlignment.Near : StringAlignment.Center;
            if (options.WordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            if (options.Trimming == Trimming.EllipsisCharacter) format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }
    }
}
