// Stand-in for AMF.BizControlWF.GridControls.CellNumberDisplayFormatAttribute (AMF host framework):
// how the grid column showing a numeric property formats it.
using System;
using AMF.Common;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberDisplayFormatAttribute : Attribute
    {
        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString = null)
        {
            Format = format;
            FormatString = formatString ?? NumberHelper.DisplayFormat(format);
        }

        public NumberDisplayFormat Format { get; private set; }
        public string FormatString { get; private set; }
    }
}
