namespace O.Common.Public
{
    /// <summary>How NumberHelper writes an amount.</summary>
    public enum MoneyShowStyle
    {
        DigitalString
    }
}
