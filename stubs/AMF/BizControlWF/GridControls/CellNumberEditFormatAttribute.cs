// Stand-in for AMF.BizControlWF.GridControls.CellNumberEditFormatAttribute (AMF host framework): the edit mask of a numeric grid cell, e.g. "N4".
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberEditFormatAttribute : Attribute
    {
        public CellNumberEditFormatAttribute(string formatString)
        {
            FormatString = formatString;
        }

        public string FormatString { get; private set; }
    }
}
