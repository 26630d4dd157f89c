using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// How the grid column showing a numeric property formats it, e.g. "{0:N2}" or "0000/00/00",
    /// and how it rounds to the format's places first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberDisplayFormatAttribute : Attribute
    {
        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString = null, RoundMode roundMode = RoundMode.None)
        {
            Format = format;
            FormatString = formatString;
            RoundMode = roundMode;
        }

        public NumberDisplayFormat Format { get; private set; }
        public string FormatString { get; private set; }
        public RoundMode RoundMode { get; private set; }
    }
}
