// Stand-in for AMF.Common.NumberDisplayFormat (AMF host framework): how a number is shown.
namespace AMF.Common
{
    public enum NumberDisplayFormat
    {
        Default,
        Price,
        sN2,
        sN4
    }
}
