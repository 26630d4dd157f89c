// Stand-in for AMF.Common.AnotherCurrencyExchangeRateType (AMF host framework): the foreign
// currencies a fund's net value may be quoted in (the value of fund parameter 900010).
namespace AMF.Common
{
    public enum AnotherCurrencyExchangeRateType
    {
        USD,
        HKD
    }
}
