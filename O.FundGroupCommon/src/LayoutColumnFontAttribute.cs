/*
 * Sets a column's cell font from a font string such as "Arial, 9pt", optionally made bold, and
 * turns on UseFont so the font is applied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using WindowsAPI;

namespace O.FundGroupCommon
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutColumnFontAttribute : ColumnAppearanceAttribute
    {
        internal const string DEFAULT_FONT = "Arial, 9pt";
        private string _font;
        private bool _isSystemFont;
        private float _fontSize;
        private bool _isbold;

        public LayoutColumnFontAttribute(string font, bool isbold = false)
        {
            _fontSize = 9f;
            // A null or empty string falls back to the same value as DEFAULT_FONT.
            _font = string.IsNullOrEmpty(font) ? "Arial, 9pt" : font;
            _isbold = isbold;
        }

        public override void SetColumn()
        {
            if (_isSystemFont)
            {
                Column.AppearanceCell.Font = ControlPaintEx.CreateSystemFont(9f, FontStyle.Bold);
            }
            else
            {
                // The string is parsed through the Font type converter using the invariant
                // culture, so the size format does not depend on the user's locale.
                Font font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(_font);
                if (_isbold && font != null)
                {
                    // Making the font bold keeps the parsed family and size and replaces only the
                    // style.
                    font = new Font(font, FontStyle.Bold);
                }
                Column.AppearanceCell.Font = font;
            }
            Column.AppearanceCell.Options.UseFont = true;
        }
    }
}
