namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows; the column formats it by the attribute's format string.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        Amount,
        Collect_Make,
        Custom,
        CustomFormat,
        CustomizeNumeric,
        D,
        DECIMAL,
        DataGridView_ValueType4,
        Date,
        DateTimeType,
        Decimal,
        DecimalAboutmentMoneyQty,
        Decimal_4Decimal,
        DisplayFormat,
        Double,
        General,
        HighConsultRate,
        HundredMillion,
        Int,
        IntDate,
        Money,
        MoneyTwithComma,
        NDF_Rate,
        Numeric4,
        P,
        PriceNoHide,
        PrivateGrammar,
        Rate,
        SN_PreserveFour,
        SmallFloat,
        TenThousandDisplay,
        Time,
        WholeNumber,
        YearMonthDay,
        _07__Amount,
        标准型,
        标准金额4不带千分位,
        通用数字显示,
        金额_银行
    }
}
