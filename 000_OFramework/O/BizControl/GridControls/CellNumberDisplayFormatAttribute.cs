using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>How the grid column showing a numeric property formats it, e.g. "{0:N2}".</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberDisplayFormatAttribute : Attribute
    {
        /// <summary>The format's own text: a time (f14) as 00:00:00, a decimal (f) with two places.</summary>
        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format)
            : this(format, format == NumberDisplayFormat.f14 ? "00:00:00" : "{0:N2}")
        {
        }

        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString)
        {
            Format = format;
            FormatString = formatString;
        }

        public NumberDisplayFormat Format { get; private set; }
        public string FormatString { get; private set; }
    }
}
