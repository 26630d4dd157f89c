namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        /// <summary>A plain number.</summary>
        Number,
        Standard, Integer, Price, Volume, Double, Round, Custom, Normal, M2, CurrencyValue, TenThousand,
        ThousandFormatDown, ThousandthPlaces,
        /// <summary>A time of day held as HHmmss.</summary>
        Time,
        /// <summary>A time of day held as HHmmss (shown as HH:mm:ss).</summary>
        DateTime,
        价格格式, 数量格式,
        /// <summary>A whole number or a number shown by its format string (dates as "0000/00/00").</summary>
        Int,
        /// <summary>A decimal number (two places when no format is given).</summary>
        f,
        /// <summary>A time of day held as HHmmss.</summary>
        f14,
        /// <summary>A number shown without trailing zeros.</summary>
        NoEndZero0,
        /// <summary>A time or a common figure shown by its format string.</summary>
        CommonTime,
        Amount,
        Collect_Make,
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
        General,
        HighConsultRate,
        HundredMillion,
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
        WholeNumber,
        YearMonthDay,
        _07__Amount,
        标准型,
        标准金额4不带千分位,
        通用数字显示,
        金额_银行,
        /// <summary>A share amount or a price, in the given .NET format.</summary>
        Stock,
        /// <summary>A number as it is, in the given .NET format (no 万/亿 scaling).</summary>
        NoLarge,
        /// <summary>A composite format string, e.g. "{0:N2}".</summary>
        FormatStr,
        /// <summary>A .NET numeric format, e.g. "N0".</summary>
        NumberFormat,
        /// <summary>A date as a number, yyyymmdd (shown as 2026-12-15).</summary>
        DateNumber
    }
}
