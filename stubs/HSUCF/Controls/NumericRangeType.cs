// Stand-in for HSUCF's NumericRangeType: the values a number box takes.
namespace HSUCF.Controls
{
    public enum NumericRangeType
    {
        /// <summary>Any decimal number.</summary>
        Decimal,
        /// <summary>Numbers from zero up.</summary>
        Positive,
        /// <summary>Whole numbers from zero up.</summary>
        PositiveInteger,
        /// <summary>Whole numbers from zero up (the same as PositiveInteger).</summary>
        NonNegativeInteger,
        /// <summary>Any number.</summary>
        Any,
        All,
        AllNumberAndAllowPositiveSymbol,
        Allow_NegativeStruct,
        Custom,
        Financial_Rate,
        Percent,
        Percentage
    }
}
