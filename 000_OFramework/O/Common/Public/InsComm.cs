using System;

namespace O.Common.Public
{
    /// <summary>Common helpers of the instruction screens.</summary>
    public static class InsComm
    {
        /// <summary>Whether a double is zero within the rounding of two-place amounts and prices.</summary>
        public static bool DoubleEqualZero(double value)
        {
            return Math.Abs(value) < 0.000001;
        }
    }
}
