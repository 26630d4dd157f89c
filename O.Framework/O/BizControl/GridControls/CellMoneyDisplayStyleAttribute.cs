using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// How the grid column of an amount shows it: the style, and its places, fixed or read from a
    /// property of the row (e.g. "Scale").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellMoneyDisplayStyleAttribute : Attribute
    {
        public CellMoneyDisplayStyleAttribute(MoneyShowStyle style)
            : this(style, 2)
        {
        }

        public CellMoneyDisplayStyleAttribute(MoneyShowStyle style, string scaleProperty)
        {
            Style = style;
            ScaleProperty = scaleProperty;
            Places = 2;
        }

        public CellMoneyDisplayStyleAttribute(MoneyShowStyle style, int places)
        {
            Style = style;
            Places = places;
        }

        public MoneyShowStyle Style { get; private set; }
        public string ScaleProperty { get; private set; }
        public int Places { get; private set; }
    }
}
