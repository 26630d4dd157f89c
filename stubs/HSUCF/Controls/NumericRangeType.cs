// Stand-in for HSUCF's NumericRangeType: the values a number box takes.
namespace HSUCF.Controls
{
    public enum NumericRangeType
    {
        /// <summary>Any number.</summary>
        All,
        /// <summary>0 and more.</summary>
        Nonnegative,
        /// <summary>0 to 100 per cent.</summary>
        NonnegativePercent
    }
}
