namespace O.Common.Public
{
    /// <summary>The numbers of the dictionaries (Dictionary cache) that the inter-bank columns translate through.</summary>
    public enum GDictionaryEnum
    {
        isIncomeType = 610401,
        isEntrustProp = 610403,
        isIncomeRate = 610404,
        isInterestType = 470023,
        isSpeedType = 710052,
        isInsDealStatus = 310008,
        isExchangeRateTenor = 60116,
        isExchangeRateType = 40403,
        isdCalculateDays = 60609,
        isCalculateType = 60608,
        isCalendarType = 40362,
        isCalculateFrequency = 60114,
        isdPayDayType = 60610,
        isPayCycle = 60067,
        isFeeChargeType = 60117
    }
}
