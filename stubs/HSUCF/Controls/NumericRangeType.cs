// Stand-in for HSUCF.Controls.NumericRangeType.
namespace HSUCF.Controls
{
    /// <summary>Stand-in: which numbers a numeric box accepts.</summary>
    public enum NumericRangeType
    {
        All,
        AllNumberAndAllowPositiveSymbol,
        Allow_NegativeStruct,
        Custom,
        Financial_Rate,
        Percent,
        Percentage
    }
}
