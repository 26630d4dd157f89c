namespace O.FixBizCommon
{
    /// <summary>The numbers of the interest-rate swap dictionaries (Dictionary cache).</summary>
    public enum EnumDicBizType
    {
        RateExchange = 60066,
        RatePayPeriod = 60067,
        InTerestDayType = 40362,
        IrsContractStatus = 60611
    }
}
