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

        public bool Enabled { get; private set; }
    }
}
