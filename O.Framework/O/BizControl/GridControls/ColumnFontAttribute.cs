using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column showing a property uses the figures' font (dates, amounts, times).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnFontAttribute : Attribute
    {
        /// <summary>The font the figures are shown in.</summary>
        public const string NumberFontFamily = "Tahoma";

        public ColumnFontAttribute()
            : this(true)
        {
        }

        public ColumnFontAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        /// <param name="isDefault">Whether the font is the grid's own size (the figures' font is always).</param>
        public ColumnFontAttribute(bool enabled = true, bool isDefault = false)
            : this(enabled)
        {
        }

        public bool Enabled { get; private set; }
    }
}
