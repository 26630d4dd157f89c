using HSUCF.Communication;
using O.Common.GlobalContext;

namespace O.Common.T2
{
    /// <summary>
    /// The session fields that lead every request: company, operator and business date. The field
    /// headers are packed first, then (after the input's headers) their values in the same order.
    /// </summary>
    public static class SessionHelper
    {
        public const string F_COMPANY_ID = "session_company_id";
        public const string F_OPERATOR_NO = "session_operator_no";
        public const string F_BUSINESS_DATE = "session_business_date";

        public static void PackSessionField(IT2Packer packer)
        {
            packer.AddFieldInt(F_COMPANY_ID);
            packer.AddFieldInt(F_OPERATOR_NO);
            packer.AddFieldInt(F_BUSINESS_DATE);
        }

        public static void PackSessionValue(IT2Packer packer)
        {
            var session = GContext.Get<IAppSession>();
            packer.AddValue(session.CompanyId);
            packer.AddValue(session.OperatorNo);
            packer.AddValue(session.BizDate.BusinessDate);
        }
    }
}
