// Stand-in for AMF.GlobalContext.IAppSession (AMF host framework): the signed-in session.
using O.Common.GlobalContext;

namespace AMF.GlobalContext
{
    public interface IAppSession
    {
        int CompanyId { get; }
        OperatorInfo OperatorInfo { get; }
        BizDateInfo BizDate { get; }
    }
}
