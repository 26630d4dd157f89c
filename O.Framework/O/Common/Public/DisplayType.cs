namespace O.Common.Public
{
    /// <summary>How ChineseNumberHelper writes an amount (every kind writes money in capital numerals: 壹拾贰万伍仟元整).</summary>
    public enum DisplayType
    {
        Default,
        Money,
        LetterMoney,
        Show_Type_Three,
        BoundEn,
        Brief,
        HanziMonetary,
        InstructionPage,
        YuanAcronym,
        小数,
        /// <summary>Money in capitals, as Default.</summary>
        Rel,
        /// <summary>Money in capitals, down to 角 and 分.</summary>
        Fraction,
        /// <summary>Money in capitals, as Default.</summary>
        None
    }
}
