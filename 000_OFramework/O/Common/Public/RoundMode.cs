namespace O.Common.Public
{
    /// <summary>How NumberHelper rounds: to the nearest (halves away from zero) or by cutting the digits off.</summary>
    public enum RoundMode
    {
        Round,
        Truncate
    }
}
