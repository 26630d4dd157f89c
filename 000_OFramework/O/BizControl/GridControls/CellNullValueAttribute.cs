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

        public double NullValue { get; private set; }
        public string DisplayText { get; private set; }
    }
}
