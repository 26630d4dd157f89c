// Stand-in for AMF.BizControlWF.GridControls.ColumnFontAttribute (AMF host framework): whether the grid column showing a property uses the number font.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnFontAttribute : Attribute
    {
        public ColumnFontAttribute(bool numberFont)
        {
            NumberFont = numberFont;
        }

        public bool NumberFont { get; private set; }
    }
}
