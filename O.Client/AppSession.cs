using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>The signed-in session (sign-in stand-in: read from the client's .config).</summary>
    public class AppSession : IAppSession
    {
        public int CompanyId { get { return OperatorInfo.CompanyId; } }
        public int OperatorNo { get { return OperatorInfo.OperatorNo; } }
        public OperatorInfo OperatorInfo { get; set; }
        public BizDateInfo BizDate { get; set; }
        public string ServerAddress { get; set; }
    }
}
