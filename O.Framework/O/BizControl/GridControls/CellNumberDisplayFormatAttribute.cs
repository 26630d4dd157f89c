/*
 * Holds, for a numeric grid property, a format kind, an optional format string and a rounding
 * mode, only storing them for whatever code reads the attribute.
 */
using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>How the grid column showing a numeric property formats it, e.g. "{0:N2}".</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberDisplayFormatAttribute : Attribute
    {
        /// <summary>
        /// FormatString is left empty, and RoundMode keeps the enum's default, as it does with the
        /// two-argument constructor.
        /// </summary>
        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format)
            : this(format, "")
        {
        }

        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString)
        {
            Format = format;
            FormatString = formatString;
        }

        public CellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString, RoundMode roundMode)
            : this(format, formatString)
        {
            RoundMode = roundMode;
        }

        public NumberDisplayFormat Format { get; private set; }
        public RoundMode RoundMode { get; private set; }
        public string FormatString { get; private set; }
    }
}
