// Stand-in for AMF.Common.YesOrNo (AMF host framework): the yes/no texts of the data dictionary.
namespace AMF.Common
{
    public static class YesOrNo
    {
        public const string Yes = "是";
        public const string No = "否";
    }
}
