namespace O.Common.GlobalContext
{
    /// <summary>The signed-in session: company, operator, business dates and server.</summary>
    public interface IAppSession
    {
        int CompanyId { get; }
        int OperatorNo { get; }
        OperatorInfo OperatorInfo { get; }
        BizDateInfo BizDate { get; }
        string ServerAddress { get; }
    }
}
