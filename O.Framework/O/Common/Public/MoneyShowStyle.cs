namespace O.Common.Public
{
    /// <summary>How a grid column shows an amount of money.</summary>
    public enum MoneyShowStyle
    {
        /// <summary>In yuan, with thousands separators.</summary>
        Yuan,
        /// <summary>In units of ten thousand yuan.</summary>
        Wanyuan,
        /// <summary>In yuan, to the places of the row's precision (a property named by the attribute, or a fixed number).</summary>
        Scale,
        ThousandthPlaces,
        AbbreviationDegree,
        DigitalString,
        /// <summary>The amount in yuan, with thousands separators.</summary>
        Number,
        /// <summary>The amount in units of ten thousand yuan (万).</summary>
        TenThousand
    }
}
