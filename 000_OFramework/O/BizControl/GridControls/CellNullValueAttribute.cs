using System;

namespace O.BizControl.GridControls
{
    /// <summary>The text the grid column showing the property shows for the value that stands for none.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNullValueAttribute : Attribute
    {
        public CellNullValueAttribute(string nullValue, string displayText)
        {
            NullValue = nullValue;
            DisplayText = displayText;
        }

        public string NullValue { get; private set; }
        public string DisplayText { get; private set; }
    }
}
