namespace O.BizCommon.Cache
{
    /// <summary>A operator (操作员) in the client cache.</summary>
    public interface IOperatorCache : ICachePersistent
    {
        int OperatorNo { get; }
        string OperatorName { get; }
    }
}
