namespace O.Common.Public
{
    /// <summary>How ChineseNumberHelper writes an amount.</summary>
    public enum DisplayType
    {
        /// <summary>Money in capital numerals: 壹拾贰万伍仟元整.</summary>
        Default,
        /// <summary>Money in capitals, as Default.</summary>
        Rel,
        /// <summary>Money in capitals, down to 角 and 分.</summary>
        Fraction,
        /// <summary>Money in capitals, as Default.</summary>
        None
    }
}
