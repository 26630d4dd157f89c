namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an operator (操作员).</summary>
    public interface IOperatorCache : ICachePersistent
    {
        /// <summary>Whether the operator is a trader (交易员).</summary>
        bool IsTrader { get; }
        int OperatorNo { get; }
        string OperatorName { get; }
    }
}
