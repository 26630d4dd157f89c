using System;

namespace O.BizControl.GridControls
{
    /// <summary>The value of a property that means "none", and the text the grid shows for it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNullValueAttribute : Attribute
    {
        public CellNullValueAttribute(double nullValue, string displayText)
        {
            NullValue = nullValue;
            DisplayText = displayText;
        }

        /// <summary>The text shown (displayText) for a value that is missing or whose text is nullText.</summary>
        public CellNullValueAttribute(string displayText, string nullText)
        {
            NullValue = double.NaN;
            NullText = nullText ?? "";
            DisplayText = displayText;
        }

        public double NullValue { get; private set; }
        /// <summary>The text of a value that means "none" (null where the number NullValue says it).</summary>
        public string NullText { get; private set; }
        public string DisplayText { get; private set; }
    }
}
