using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A number editor for grid cells: a value between MinValue and MaxValue, rounded to Increment
    /// (EditMask is the number format the cell shows it in).
    /// </summary>
    public class ORepositoryItemSpinEdit : RepositoryItem
    {
        public ORepositoryItemSpinEdit()
        {
            MinValue = decimal.MinValue;
            MaxValue = decimal.MaxValue;
            Increment = 1m;
            EditFormat = new FormatInfo();
        }

        /// <summary>The format of the value while it is edited.</summary>
        public FormatInfo EditFormat { get; private set; }

        public string EditMask { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }

        /// <summary>The value within the range and rounded to Increment; null (refused) when it is not a number.</summary>
        public override object Accept(object value)
        {
            decimal number;
            try
            {
                number = Convert.ToDecimal(value);
            }
            catch (Exception)
            {
                return null;
            }
            number = Math.Max(MinValue, Math.Min(MaxValue, number));
            if (Increment > 0) number = Math.Round(number / Increment, MidpointRounding.AwayFromZero) * Increment;
            return Convert.ChangeType(number, value.GetType());
        }
    }
}
