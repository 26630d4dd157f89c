namespace O.BizCommon.Cache
{
    /// <summary>An operator in the client cache.</summary>
    public interface IOperatorCache : ICachePersistent
    {
        int OperatorNo { get; }
        string OperatorName { get; }
    }
}
