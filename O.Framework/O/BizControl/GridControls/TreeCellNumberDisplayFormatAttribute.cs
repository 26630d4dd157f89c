/*
 * An attribute for properties that holds three settings, the format kind, the format string and
 * the rounding mode; the constructor stores each one as given, without checks, and none can change
 * afterwards.
 */
using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>How the tree-list column showing a numeric property formats it, e.g. "{0:N2}".</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeCellNumberDisplayFormatAttribute : Attribute
    {
        public TreeCellNumberDisplayFormatAttribute(NumberDisplayFormat format, string formatString, RoundMode roundMode)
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
