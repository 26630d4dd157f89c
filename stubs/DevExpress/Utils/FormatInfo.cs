// Stand-in for DevExpress.Utils.FormatInfo: how a column turns a cell value into its text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = "";
        }

        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        /// <summary>"N2" and "{0:N2}" both format a value; with no format the value's own text.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            var format = FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}";
            return string.Format(format, value);
        }
    }
}
