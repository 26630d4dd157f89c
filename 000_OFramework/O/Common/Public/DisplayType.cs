namespace O.Common.Public
{
    /// <summary>How ChineseNumberHelper writes an amount.</summary>
    public enum DisplayType
    {
        /// <summary>Money in capital numerals: 壹拾贰万伍仟元整.</summary>
        Default,
        BoundEn,
        Brief,
        HanziMonetary,
        InstructionPage,
        Money,
        YuanAcronym,
        小数
    }
}
