namespace O.Common.Public
{
    /// <summary>How a number is rounded to its places.</summary>
    public enum RoundMode
    {
        /// <summary>The format's own rounding (half away from zero).</summary>
        Default,
        /// <summary>Half away from zero.</summary>
        Round,
        /// <summary>Towards negative infinity.</summary>
        Floor,
        /// <summary>Half away from zero at four places, then to the places asked.</summary>
        Use4
    }
}
