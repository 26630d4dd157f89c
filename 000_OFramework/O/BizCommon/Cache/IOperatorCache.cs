namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an operator (操作员).</summary>
    public interface IOperatorCache : ICachePersistent
    {
        int OperatorNo { get; }
        string OperatorName { get; }
    }
}
