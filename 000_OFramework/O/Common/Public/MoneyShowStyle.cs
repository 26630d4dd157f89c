namespace O.Common.Public
{
    /// <summary>How NumberHelper.DisplayMoney writes an amount of money.</summary>
    public enum MoneyShowStyle
    {
        /// <summary>The amount in yuan, with thousands separators.</summary>
        Number,
        /// <summary>The amount in units of ten thousand yuan (万).</summary>
        TenThousand
    }
}
