namespace O.BizCommon.Cache
{
    /// <summary>An operator in the client cache.</summary>
    public interface IOperatorCache : ICachePersistent
    {
        int OperatorNo { get; }
        string OperatorName { get; }
        /// <summary>Whether the operator is a trader (交易员) that instructions may be given to.</summary>
        bool IsTrader { get; }
    }
}
